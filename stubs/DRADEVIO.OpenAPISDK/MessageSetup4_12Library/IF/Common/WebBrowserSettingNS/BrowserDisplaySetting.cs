// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.BrowserDisplaySetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class BrowserDisplaySetting
    {
        public string BrowserZoomLevel { get; set; }
        public string BrowserDisplayMode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserImage BrowserImage { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserAnimation BrowserAnimation { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserTable BrowserTable { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserJavaScript BrowserJavaScript { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserCSS BrowserCSS { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserWordWrap BrowserWordWrap { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserCombinationCheck BrowserCombinationCheck { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserRapidRender BrowserRapidRender { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserPopUpWindow BrowserPopUpWindow { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserOffLineDisplay BrowserOffLineDisplay { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserOffLine BrowserOffLine { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserAutomaticFlash BrowserAutomaticFlash { get; set; }
        public string BrowserSelectionColor { get; set; }

        public BrowserDisplaySetting Clone()
        {
            BrowserDisplaySetting copy = (BrowserDisplaySetting)MemberwiseClone();
            if (BrowserImage != null) copy.BrowserImage = BrowserImage.Clone();
            if (BrowserAnimation != null) copy.BrowserAnimation = BrowserAnimation.Clone();
            if (BrowserTable != null) copy.BrowserTable = BrowserTable.Clone();
            if (BrowserJavaScript != null) copy.BrowserJavaScript = BrowserJavaScript.Clone();
            if (BrowserCSS != null) copy.BrowserCSS = BrowserCSS.Clone();
            if (BrowserWordWrap != null) copy.BrowserWordWrap = BrowserWordWrap.Clone();
            if (BrowserCombinationCheck != null) copy.BrowserCombinationCheck = BrowserCombinationCheck.Clone();
            if (BrowserRapidRender != null) copy.BrowserRapidRender = BrowserRapidRender.Clone();
            if (BrowserPopUpWindow != null) copy.BrowserPopUpWindow = BrowserPopUpWindow.Clone();
            if (BrowserOffLineDisplay != null) copy.BrowserOffLineDisplay = BrowserOffLineDisplay.Clone();
            if (BrowserOffLine != null) copy.BrowserOffLine = BrowserOffLine.Clone();
            if (BrowserAutomaticFlash != null) copy.BrowserAutomaticFlash = BrowserAutomaticFlash.Clone();
            return copy;
        }
    }
}
