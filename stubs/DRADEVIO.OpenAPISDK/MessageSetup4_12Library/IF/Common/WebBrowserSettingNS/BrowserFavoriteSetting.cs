// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.BrowserFavoriteSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class BrowserFavoriteSetting
    {
        public string ProcessType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserFavoriteList BrowserFavoriteList { get; set; }

        public BrowserFavoriteSetting Clone()
        {
            BrowserFavoriteSetting copy = (BrowserFavoriteSetting)MemberwiseClone();
            if (BrowserFavoriteList != null) copy.BrowserFavoriteList = BrowserFavoriteList.Clone();
            return copy;
        }
    }
}
