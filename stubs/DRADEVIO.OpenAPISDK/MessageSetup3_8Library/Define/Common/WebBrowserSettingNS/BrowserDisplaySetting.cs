// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_8Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS.BrowserDisplaySetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebBrowserSettingNS
{
    public class BrowserDisplaySetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem BrowserZoomLevel { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem BrowserDisplayMode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebBrowserSettingNS.BrowserImage BrowserImage { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebBrowserSettingNS.BrowserAnimation BrowserAnimation { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebBrowserSettingNS.BrowserTable BrowserTable { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebBrowserSettingNS.BrowserJavaScript BrowserJavaScript { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebBrowserSettingNS.BrowserCSS BrowserCSS { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebBrowserSettingNS.BrowserWordWrap BrowserWordWrap { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebBrowserSettingNS.BrowserCombinationCheck BrowserCombinationCheck { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebBrowserSettingNS.BrowserRapidRender BrowserRapidRender { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebBrowserSettingNS.BrowserPopUpWindow BrowserPopUpWindow { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebBrowserSettingNS.BrowserOffLineDisplay BrowserOffLineDisplay { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebBrowserSettingNS.BrowserOffLine BrowserOffLine { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebBrowserSettingNS.BrowserAutomaticFlash BrowserAutomaticFlash { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem BrowserSelectionColor { get; set; }
    }
}
