// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.WebBrowserSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class WebBrowserSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserFavoriteSetting BrowserFavoriteSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserHomepageSetting BrowserHomepageSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserDisplaySetting BrowserDisplaySetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserBasicSetting BrowserBasicSetting { get; set; }

        public WebBrowserSetting Clone()
        {
            WebBrowserSetting copy = (WebBrowserSetting)MemberwiseClone();
            if (BrowserFavoriteSetting != null) copy.BrowserFavoriteSetting = BrowserFavoriteSetting.Clone();
            if (BrowserHomepageSetting != null) copy.BrowserHomepageSetting = BrowserHomepageSetting.Clone();
            if (BrowserDisplaySetting != null) copy.BrowserDisplaySetting = BrowserDisplaySetting.Clone();
            if (BrowserBasicSetting != null) copy.BrowserBasicSetting = BrowserBasicSetting.Clone();
            return copy;
        }
    }
}
