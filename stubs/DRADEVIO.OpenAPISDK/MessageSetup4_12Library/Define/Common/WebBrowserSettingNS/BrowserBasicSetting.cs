// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS.BrowserBasicSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.WebBrowserSettingNS
{
    public class BrowserBasicSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem BrowserStartUpSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.WebBrowserSettingNS.BrowserSecurity BrowserSecurity { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.WebBrowserSettingNS.BrowserCookie BrowserCookie { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.WebBrowserSettingNS.BrowserCache BrowserCache { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.WebBrowserSettingNS.BrowserProxy BrowserProxy { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.WebBrowserSettingNS.BrowserAuthenticationInformation BrowserAuthenticationInformation { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem KeyboardSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.WebBrowserSettingNS.FontSetting FontSetting { get; set; }
    }
}
