// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.BrowserBasicSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class BrowserBasicSetting
    {
        public string BrowserStartUpSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserSecurity BrowserSecurity { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserCookie BrowserCookie { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserCache BrowserCache { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserProxy BrowserProxy { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserAuthenticationInformation BrowserAuthenticationInformation { get; set; }
        public string KeyboardSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.FontSetting FontSetting { get; set; }

        public BrowserBasicSetting Clone()
        {
            BrowserBasicSetting copy = (BrowserBasicSetting)MemberwiseClone();
            if (BrowserSecurity != null) copy.BrowserSecurity = BrowserSecurity.Clone();
            if (BrowserCookie != null) copy.BrowserCookie = BrowserCookie.Clone();
            if (BrowserCache != null) copy.BrowserCache = BrowserCache.Clone();
            if (BrowserProxy != null) copy.BrowserProxy = BrowserProxy.Clone();
            if (BrowserAuthenticationInformation != null) copy.BrowserAuthenticationInformation = BrowserAuthenticationInformation.Clone();
            if (FontSetting != null) copy.FontSetting = FontSetting.Clone();
            return copy;
        }
    }
}
