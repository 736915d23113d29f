// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebServiceSettingNS.WebServicePrintSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebServiceSettingNS
{
    public class WebServicePrintSetting
    {
        public System.String Enable { get; set; }
        public System.String PrinterName { get; set; }
        public System.String PrinterSetupPlace { get; set; }
        public System.String PrinterInfo { get; set; }

        public WebServicePrintSetting Clone()
        {
            WebServicePrintSetting copy = (WebServicePrintSetting)MemberwiseClone();
            return copy;
        }
    }
}
