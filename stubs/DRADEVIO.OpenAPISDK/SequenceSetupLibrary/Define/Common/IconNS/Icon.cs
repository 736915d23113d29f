// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IconNS.Icon, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IconNS
{
    public class Icon
    {
        public string No { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public string ColorTone { get; set; }
        public string PaletteNo { get; set; }
    }
}
