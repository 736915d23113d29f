// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_8Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS.ReqSetRemoteSetup, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetRemoteSetupNS
{
    public class AppReqExtSetRemoteSetup
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.TcpSocketSettingNS.TcpSocketSetting TcpSocketSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.LdapSettingNS.LdapSetting LdapSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebDAVSettingNS.WebDAVSetting WebDAVSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.AirPrintSettingNS.AirPrintSetting AirPrintSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetRemoteSetupNS.HttpSetting HttpSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetRemoteSetupNS.FtpSetting FtpSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.CertDeviceSettingNS.CertDeviceSetting CertDeviceSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetRemoteSetupNS.AuthenticationPrintSetting AuthenticationPrintSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting PrintWithoutAuthSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.FunctionLimitationNS.FunctionLimitation PublicUserFunctionLimitationSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetRemoteSetupNS.SoundSetting SoundSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.OpenAPISettingNS.OpenAPISetting OpenAPISetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetRemoteSetupNS.DateTimeSetting DateTimeSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetRemoteSetupNS.SystemAutoResetSetting SystemAutoResetSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetRemoteSetupNS.ImageLogTransferSetting ImageLogTransferSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.TcpIpSettingNS.TcpIpSetting TcpIpSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.NetWareSettingNS.NetWareSetting NetWareSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.SmbSettingNS.SmbSetting SmbSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.AppleTalkSettingNS.AppleTalkSetting AppleTalkSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.BonjourSettingNS.BonjourSetting BonjourSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.NetworkFaxSettingNS.NetworkFaxSetting NetworkFaxSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebServiceSettingNS.WebServiceSetting WebServiceSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.BmlinksSettingNS.BmlinksSetting BmlinksSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.NetworkDetailSettingNS.NetworkDetailSetting NetworkDetailSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.WebBrowserSettingNS.WebBrowserSetting WebBrowserSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetRemoteSetupNS.WebBrowserEnableSetting WebBrowserEnableSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.IWSSettingNS.IWSSetting IWSSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetRemoteSetupNS.BalanceShortageWarningDisplaySetting BalanceShortageWarningDisplaySetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.PowerSaveSettingNS.PowerSaveSetting PowerSaveSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.PreviewSettingNS.PreviewSetting PreviewSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.ThinPrintSettingNS.ThinPrintSetting ThinPrintSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.MopriaSettingNS.MopriaSetting MopriaSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.BrowserSecuritySettingNS.BrowserSecuritySetting BrowserSecuritySetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.InitialBrowserSettingNS.InitialBrowserSetting InitialBrowserSetting { get; set; }
    }
}
