// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanToHomeSettingNS.ScanToHomeSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanToHomeSettingNS
{
    public class ScanToHomeSetting
    {
        public string Enable { get; set; }

        public ScanToHomeSetting Clone()
        {
            ScanToHomeSetting copy = (ScanToHomeSetting)MemberwiseClone();
            return copy;
        }
    }
}
