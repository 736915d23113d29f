// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AirPrintSettingNS.AirPrintSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AirPrintSettingNS
{
    public class AirPrintSetting
    {
        public string Enable { get; set; }
        public string Timeout { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AirPrintSettingNS.ScanningSupport ScanningSupport { get; set; }

        public AirPrintSetting Clone()
        {
            AirPrintSetting copy = (AirPrintSetting)MemberwiseClone();
            if (ScanningSupport != null) copy.ScanningSupport = ScanningSupport.Clone();
            return copy;
        }
    }
}
