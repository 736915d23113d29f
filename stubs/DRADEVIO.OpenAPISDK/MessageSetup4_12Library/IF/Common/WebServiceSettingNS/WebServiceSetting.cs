// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebServiceSettingNS.WebServiceSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebServiceSettingNS
{
    public class WebServiceSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebServiceSettingNS.WebServicePrintSetting WebServicePrintSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebServiceSettingNS.WebServiceScanSetting WebServiceScanSetting { get; set; }

        public WebServiceSetting Clone()
        {
            WebServiceSetting copy = (WebServiceSetting)MemberwiseClone();
            if (WebServicePrintSetting != null) copy.WebServicePrintSetting = WebServicePrintSetting.Clone();
            if (WebServiceScanSetting != null) copy.WebServiceScanSetting = WebServiceScanSetting.Clone();
            return copy;
        }
    }
}
