// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.BrowserInfo, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class BrowserInfo
    {
        public string FolderID { get; set; }
        public string TimeOut { get; set; }
        public string Cookie { get; set; }
        public string PrimaryURL { get; set; }
        public string SecondaryURL { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.StatusBarSetting StatusBarSetting { get; set; }
        public string CacheFunctionUsageSetting { get; set; }

        public BrowserInfo Clone()
        {
            BrowserInfo copy = (BrowserInfo)MemberwiseClone();
            if (StatusBarSetting != null) copy.StatusBarSetting = StatusBarSetting.Clone();
            return copy;
        }
    }
}
