// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class DetailSetting
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PullPrint PullPrint { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.GeneralBrowser GeneralBrowser { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.BrowserInfo BrowserInfo { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.SingleSignOnSetting SingleSignOnSetting { get; set; }

        public DetailSetting Clone()
        {
            DetailSetting copy = (DetailSetting)MemberwiseClone();
            if (PullPrint != null) copy.PullPrint = PullPrint.Clone();
            if (GeneralBrowser != null) copy.GeneralBrowser = GeneralBrowser.Clone();
            if (BrowserInfo != null) copy.BrowserInfo = BrowserInfo.Clone();
            if (SingleSignOnSetting != null) copy.SingleSignOnSetting = SingleSignOnSetting.Clone();
            return copy;
        }
    }
}
