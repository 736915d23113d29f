// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS.BrowserSecurity, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.WebBrowserSettingNS
{
    public class BrowserSecurity
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.WebBrowserSettingNS.BrowserPageMovementNotification BrowserPageMovementNotification { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.WebBrowserSettingNS.BrowserSSL20 BrowserSSL20 { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.WebBrowserSettingNS.BrowserSSL30 BrowserSSL30 { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.WebBrowserSettingNS.BrowserTLS10 BrowserTLS10 { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.WebBrowserSettingNS.BrowserTLS11 BrowserTLS11 { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.WebBrowserSettingNS.BrowserTLS12 BrowserTLS12 { get; set; }
    }
}
