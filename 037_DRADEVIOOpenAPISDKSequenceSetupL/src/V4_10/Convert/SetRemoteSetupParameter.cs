/*
 * Converts a 4.10 extended remote-setup request into ReqSetRemoteSetup. Unlike the other
 * converters it is static: the private constructor blocks instances, and ToReqSdkIF builds its
 * path table afresh on every call. It then hands the table, the input and a new request to
 * CopyValue.CopyTo and returns the request. Each row pairs a setting group on the input with the
 * group of the same name on the request.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PasswordPolicySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS;
using ReqSecurityInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SecurityInfoNS.SecurityInfo;
using AppReqSecurityInfo = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetRemoteSetupNS.SecurityInfo;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define;



namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetRemoteSetupParameter
    {
        /// <summary>
        /// The constructor is private and empty, so callers reach the converter only through the
        /// static method.
        /// </summary>
        private SetRemoteSetupParameter()
        { }

        /// <summary>
        /// Keeps no state between calls: the table, the request and the CopyValue are all locals,
        /// so concurrent calls share none of them here.
        /// </summary>
        public static ReqSetRemoteSetup ToReqSdkIF(AppReqExtSetRemoteSetup input)
        {
            // Thirty-three rows, from TcpSocketSetting through InitialBrowserSetting. A new
            // setting group needs its own row here, with its source path first and its destination
            // path second.
            string[,] ReqParameterTable = new string[,] {
                {"AppReqExtSetRemoteSetup.TcpSocketSetting", "ReqSetRemoteSetup.TcpSocketSetting"},
                {"AppReqExtSetRemoteSetup.LdapSetting", "ReqSetRemoteSetup.LdapSetting"},
                {"AppReqExtSetRemoteSetup.WebDAVSetting", "ReqSetRemoteSetup.WebDAVSetting"},
                {"AppReqExtSetRemoteSetup.AirPrintSetting", "ReqSetRemoteSetup.AirPrintSetting"},
                {"AppReqExtSetRemoteSetup.HttpSetting", "ReqSetRemoteSetup.HttpSetting"},
                {"AppReqExtSetRemoteSetup.FtpSetting", "ReqSetRemoteSetup.FtpSetting"},
                {"AppReqExtSetRemoteSetup.CertDeviceSetting", "ReqSetRemoteSetup.CertDeviceSetting"},
                {"AppReqExtSetRemoteSetup.AuthenticationPrintSetting", "ReqSetRemoteSetup.AuthenticationPrintSetting"},
                {"AppReqExtSetRemoteSetup.PrintWithoutAuthSetting", "ReqSetRemoteSetup.PrintWithoutAuthSetting"},
                {"AppReqExtSetRemoteSetup.PublicUserFunctionLimitationSetting", "ReqSetRemoteSetup.PublicUserFunctionLimitationSetting"},
                {"AppReqExtSetRemoteSetup.SoundSetting", "ReqSetRemoteSetup.SoundSetting"},
                {"AppReqExtSetRemoteSetup.OpenAPISetting", "ReqSetRemoteSetup.OpenAPISetting"},
                {"AppReqExtSetRemoteSetup.DateTimeSetting", "ReqSetRemoteSetup.DateTimeSetting"},
                {"AppReqExtSetRemoteSetup.SystemAutoResetSetting", "ReqSetRemoteSetup.SystemAutoResetSetting"},
                {"AppReqExtSetRemoteSetup.ImageLogTransferSetting", "ReqSetRemoteSetup.ImageLogTransferSetting"},
                {"AppReqExtSetRemoteSetup.TcpIpSetting", "ReqSetRemoteSetup.TcpIpSetting"},
                {"AppReqExtSetRemoteSetup.NetWareSetting", "ReqSetRemoteSetup.NetWareSetting"},
                {"AppReqExtSetRemoteSetup.SmbSetting", "ReqSetRemoteSetup.SmbSetting"},
                {"AppReqExtSetRemoteSetup.AppleTalkSetting", "ReqSetRemoteSetup.AppleTalkSetting"},
                {"AppReqExtSetRemoteSetup.BonjourSetting", "ReqSetRemoteSetup.BonjourSetting"},
                {"AppReqExtSetRemoteSetup.NetworkFaxSetting", "ReqSetRemoteSetup.NetworkFaxSetting"},
                {"AppReqExtSetRemoteSetup.WebServiceSetting", "ReqSetRemoteSetup.WebServiceSetting"},
                {"AppReqExtSetRemoteSetup.BmlinksSetting", "ReqSetRemoteSetup.BmlinksSetting"},
                {"AppReqExtSetRemoteSetup.NetworkDetailSetting", "ReqSetRemoteSetup.NetworkDetailSetting"},
                {"AppReqExtSetRemoteSetup.WebBrowserEnableSetting", "ReqSetRemoteSetup.WebBrowserEnableSetting"},
                {"AppReqExtSetRemoteSetup.IWSSetting", "ReqSetRemoteSetup.IWSSetting"},
                {"AppReqExtSetRemoteSetup.BalanceShortageWarningDisplaySetting", "ReqSetRemoteSetup.BalanceShortageWarningDisplaySetting"},
                {"AppReqExtSetRemoteSetup.PowerSaveSetting", "ReqSetRemoteSetup.PowerSaveSetting"},
                {"AppReqExtSetRemoteSetup.PreviewSetting", "ReqSetRemoteSetup.PreviewSetting"},
                {"AppReqExtSetRemoteSetup.ThinPrintSetting", "ReqSetRemoteSetup.ThinPrintSetting"},
                {"AppReqExtSetRemoteSetup.MopriaSetting", "ReqSetRemoteSetup.MopriaSetting"},
                {"AppReqExtSetRemoteSetup.BrowserSecuritySetting", "ReqSetRemoteSetup.BrowserSecuritySetting"},
                {"AppReqExtSetRemoteSetup.InitialBrowserSetting", "ReqSetRemoteSetup.InitialBrowserSetting"}
            };

            // A fresh request is made on each call, so no two calls return the same object.
            ReqSetRemoteSetup ReqData = new ReqSetRemoteSetup();
            CopyValue CopyValue = new CopyValue();



            // As in the other converters, the first argument is false. The request is returned
            // right after this call, with no check of what was copied.
            CopyValue.CopyTo(false, ReqParameterTable, input, ReqData);


            return ReqData;
        }
    }
}
