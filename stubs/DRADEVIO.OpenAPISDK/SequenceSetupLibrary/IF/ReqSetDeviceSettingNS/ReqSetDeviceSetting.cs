// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS
{
    public class ReqSetDeviceSetting : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenSaverSettingNS.ScreenSaverSetting ScreenSaverSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DefaultPanelSettingNS.DefaultPanelSetting DefaultPanelSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.JobLog JobLog { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS.FaxSetting FaxSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PreviewSettingNS.PreviewSetting PreviewSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting PrintWithoutAuthSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS.FunctionLimitation FunctionLimitation { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ServerDownCounterLimitSettingNS.ServerDownCounterLimitSetting ServerDownCounterLimitSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FreeJobSettingNS.FreeJobSetting FreeJobSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanToHomeSettingNS.ScanToHomeSetting ScanToHomeSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AdminPrivilegeLoginSettingNS.AdminPrivilegeLoginSetting AdminPrivilegeLoginSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS.UbiquitousPrintSetting UbiquitousPrintSetting { get; set; }

        public ReqSetDeviceSetting Clone()
        {
            ReqSetDeviceSetting copy = (ReqSetDeviceSetting)MemberwiseClone();
            if (ScreenSaverSetting != null) copy.ScreenSaverSetting = ScreenSaverSetting.Clone();
            if (DefaultPanelSetting != null) copy.DefaultPanelSetting = DefaultPanelSetting.Clone();
            if (JobLog != null) copy.JobLog = JobLog.Clone();
            if (FaxSetting != null) copy.FaxSetting = FaxSetting.Clone();
            if (PreviewSetting != null) copy.PreviewSetting = PreviewSetting.Clone();
            if (PrintWithoutAuthSetting != null) copy.PrintWithoutAuthSetting = PrintWithoutAuthSetting.Clone();
            if (FunctionLimitation != null) copy.FunctionLimitation = FunctionLimitation.Clone();
            if (ServerDownCounterLimitSetting != null) copy.ServerDownCounterLimitSetting = ServerDownCounterLimitSetting.Clone();
            if (FreeJobSetting != null) copy.FreeJobSetting = FreeJobSetting.Clone();
            if (ScanToHomeSetting != null) copy.ScanToHomeSetting = ScanToHomeSetting.Clone();
            if (AdminPrivilegeLoginSetting != null) copy.AdminPrivilegeLoginSetting = AdminPrivilegeLoginSetting.Clone();
            if (UbiquitousPrintSetting != null) copy.UbiquitousPrintSetting = UbiquitousPrintSetting.Clone();
            return copy;
        }
    }
}
