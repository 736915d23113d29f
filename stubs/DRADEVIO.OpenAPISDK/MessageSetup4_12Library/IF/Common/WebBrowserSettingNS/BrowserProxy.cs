// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.BrowserProxy, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class BrowserProxy
    {
        public string Enable { get; set; }
        public string EnableHTTP { get; set; }
        public string Address { get; set; }
        public string PortNo { get; set; }
        public string SslPortNo { get; set; }
        public string Bypass { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.ProxyAuthentication ProxyAuthentication { get; set; }

        public BrowserProxy Clone()
        {
            BrowserProxy copy = (BrowserProxy)MemberwiseClone();
            if (ProxyAuthentication != null) copy.ProxyAuthentication = ProxyAuthentication.Clone();
            return copy;
        }
    }
}
