// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.PrimarySetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class PrimarySetting
    {
        public string ConnectionDestinationURI { get; set; }

        public PrimarySetting Clone()
        {
            PrimarySetting copy = (PrimarySetting)MemberwiseClone();
            return copy;
        }
    }
}
