// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.NumericControl, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    public class NumericControl
    {
        public string Value { get; set; }
        public string DisplayType { get; set; }
        public string InputType { get; set; }
        public string Min { get; set; }
        public string Max { get; set; }
    }
}
