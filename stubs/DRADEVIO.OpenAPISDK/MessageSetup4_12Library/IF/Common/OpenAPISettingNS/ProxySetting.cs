// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS.ProxySetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPISettingNS
{
    public class ProxySetting
    {
        public string ProxyServerAddress { get; set; }
        public string ProxyServerHttpPortNo { get; set; }
        public string ProxyServerHttpsPortNo { get; set; }
        public string ProxyServerFtpPortNo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPISettingNS.ProxyServerAuthentication ProxyServerAuthentication { get; set; }

        public ProxySetting Clone()
        {
            ProxySetting copy = (ProxySetting)MemberwiseClone();
            if (ProxyServerAuthentication != null) copy.ProxyServerAuthentication = ProxyServerAuthentication.Clone();
            return copy;
        }
    }
}
