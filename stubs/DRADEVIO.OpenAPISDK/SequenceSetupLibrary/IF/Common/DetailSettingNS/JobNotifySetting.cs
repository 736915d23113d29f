// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.JobNotifySetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class JobNotifySetting
    {
        public string Entry { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.OpenAPIProtocolSetting OpenAPIProtocolSetting { get; set; }
        public string NotificationType { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanEventSetting ScanEventSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PullPrintEventSetting PullPrintEventSetting { get; set; }

        public JobNotifySetting Clone()
        {
            JobNotifySetting copy = (JobNotifySetting)MemberwiseClone();
            if (OpenAPIProtocolSetting != null) copy.OpenAPIProtocolSetting = OpenAPIProtocolSetting.Clone();
            if (ScanEventSetting != null) copy.ScanEventSetting = ScanEventSetting.Clone();
            if (PullPrintEventSetting != null) copy.PullPrintEventSetting = PullPrintEventSetting.Clone();
            return copy;
        }
    }
}
