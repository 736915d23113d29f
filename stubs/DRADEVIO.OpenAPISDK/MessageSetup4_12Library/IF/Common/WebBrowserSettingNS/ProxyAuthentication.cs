// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.ProxyAuthentication, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class ProxyAuthentication
    {
        public string Enable { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }

        public ProxyAuthentication Clone()
        {
            ProxyAuthentication copy = (ProxyAuthentication)MemberwiseClone();
            return copy;
        }
    }
}
