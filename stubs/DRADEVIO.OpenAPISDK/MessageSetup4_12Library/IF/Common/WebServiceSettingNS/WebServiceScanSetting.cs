// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebServiceSettingNS.WebServiceScanSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebServiceSettingNS
{
    public class WebServiceScanSetting
    {
        public System.String Enable { get; set; }
        public System.String ScannerName { get; set; }
        public System.String ScannerSetupPlace { get; set; }
        public System.String ScannerInfo { get; set; }
        public System.String Timeout { get; set; }

        public WebServiceScanSetting Clone()
        {
            WebServiceScanSetting copy = (WebServiceScanSetting)MemberwiseClone();
            return copy;
        }
    }
}
