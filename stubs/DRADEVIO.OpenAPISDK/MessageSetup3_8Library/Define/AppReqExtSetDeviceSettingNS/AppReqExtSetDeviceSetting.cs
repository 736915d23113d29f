// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_8Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetDeviceSettingNS
{
    public class AppReqExtSetDeviceSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem SettingType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.LogoutSettingNS.LogoutSetting LogoutSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.ScreenSaverSettingNS.ScreenSaverSetting ScreenSaverSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.DefaultPanelSettingNS.DefaultPanelSetting DefaultPanelSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetDeviceSettingNS.JobLog JobLog { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.FaxSettingNS.FaxSetting FaxSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.PreviewSettingNS.PreviewSetting PreviewSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting PrintWithoutAuthSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.FunctionLimitationNS.FunctionLimitation FunctionLimitation { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.CacheFunctionSettingNS.CacheFunctionSetting CacheFunctionSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.ServerDownCounterLimitSettingNS.ServerDownCounterLimitSetting ServerDownCounterLimitSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.SingleSignOnSettingListNS.SingleSignOnSettingList SingleSignOnSettingList { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.FreeJobSettingNS.FreeJobSetting FreeJobSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.ScanToHomeSettingNS.ScanToHomeSetting ScanToHomeSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.AdminPrivilegeLoginSettingNS.AdminPrivilegeLoginSetting AdminPrivilegeLoginSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.SimpleAuthenticationSettingNS.SimpleAuthenticationSetting SimpleAuthenticationSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.UbiquitousPrintSettingNS.UbiquitousPrintSetting UbiquitousPrintSetting { get; set; }
    }
}
