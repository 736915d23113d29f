// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BmlinksSettingNS.BmlinksSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BmlinksSettingNS
{
    public class BmlinksSetting
    {
        public string Enable { get; set; }
        public string UseSslSettingType { get; set; }
        public string SoapPortNo { get; set; }
        public string SoapSslPortNo { get; set; }
        public string PrinterPortNo { get; set; }
        public string PrinterSslPortNo { get; set; }
        public string ServerTimeout { get; set; }
        public string ClientTimeout { get; set; }
        public string ServiceNotifyInterval { get; set; }
        public string PrinterName { get; set; }
        public string FriendlyName { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BmlinksSettingNS.BmlinksSetupPlace BmlinksSetupPlace { get; set; }

        public BmlinksSetting Clone()
        {
            BmlinksSetting copy = (BmlinksSetting)MemberwiseClone();
            if (BmlinksSetupPlace != null) copy.BmlinksSetupPlace = BmlinksSetupPlace.Clone();
            return copy;
        }
    }
}
