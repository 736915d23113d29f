// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.GeneralBrowser, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class GeneralBrowser
    {
        public string AuthenticationType { get; set; }
        public string PullPrintJobEnable { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.GeneralBrowserPullFunction GeneralBrowserPullFunction { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.JobNotifySetting JobNotifySetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName { get; set; }

        public GeneralBrowser Clone()
        {
            GeneralBrowser copy = (GeneralBrowser)MemberwiseClone();
            if (GeneralBrowserPullFunction != null) copy.GeneralBrowserPullFunction = GeneralBrowserPullFunction.Clone();
            if (JobNotifySetting != null) copy.JobNotifySetting = JobNotifySetting.Clone();
            if (SearchablePdfAdditionalFileName != null) copy.SearchablePdfAdditionalFileName = SearchablePdfAdditionalFileName.Clone();
            return copy;
        }
    }
}
