/*
 * Builds the sequence-layer ReqSetRemoteSetup from the 4.12 message-layer AppReqExtSetRemoteSetup
 * request. The only entry point is the static ToReqSdkIF, which builds a path-mapping table,
 * creates an empty output and hands both objects and the table to CopyValue.CopyTo. Its 33 rows
 * list the same settings in the same order as the 4.11 converter, and only the source message type
 * differs between the two. Each call creates its own table, CopyValue instance and output object.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetSupportFunctionInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.RespGetSupportFunctionInfoNS;
using MsgAppReqExtGetSupportFunctionInfo = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetSupportFunctionInfoNS.AppReqExtGetSupportFunctionInfo;
using MsgAppRespExtGetSupportFunctionInfo = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppRespExtGetSupportFunctionInfoNS.AppRespExtGetSupportFunctionInfo;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.RespSetRemoteSetupNS;
using MsgAppReqExtSetRemoteSetup = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup;
using MsgAppRespExtSetRemoteSetup = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppRespExtSetRemoteSetupNS.AppRespExtSetRemoteSetup;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// SetRemoteSetup電文変換
    /// </summary>
    class SetRemoteSetupParameter
    {
        /// <summary>
        /// The private constructor blocks instantiation, so callers reach the conversion only
        /// through the static method.
        /// </summary>
        private SetRemoteSetupParameter()
        {
            // Do Nothing
        }

        /// <summary>
        /// 変換(Max⇒Sdk ReqSdkIF)
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>変換値</returns>
        public static ReqSetRemoteSetup ToReqSdkIF(MsgAppReqExtSetRemoteSetup input)
        {
            // Each row maps a message-layer member path to the request member of the same name,
            // such as LdapSetting to LdapSetting. The 33 rows match the 4.11 table row for row, so
            // a setting added to one version needs a matching row here if this version should
            // carry it too. The paths are plain strings and are not checked when the code is
            // compiled.
            string[,] ReqParameterTable = new string[,]
            {
                { "AppReqExtSetRemoteSetup.TcpSocketSetting", "ReqSetRemoteSetup.TcpSocketSetting" },
                { "AppReqExtSetRemoteSetup.LdapSetting", "ReqSetRemoteSetup.LdapSetting" },
                { "AppReqExtSetRemoteSetup.WebDAVSetting", "ReqSetRemoteSetup.WebDAVSetting" },
                { "AppReqExtSetRemoteSetup.AirPrintSetting", "ReqSetRemoteSetup.AirPrintSetting" },
                { "AppReqExtSetRemoteSetup.HttpSetting", "ReqSetRemoteSetup.HttpSetting" },
                { "AppReqExtSetRemoteSetup.FtpSetting", "ReqSetRemoteSetup.FtpSetting" },
                { "AppReqExtSetRemoteSetup.CertDeviceSetting", "ReqSetRemoteSetup.CertDeviceSetting" },
                { "AppReqExtSetRemoteSetup.AuthenticationPrintSetting", "ReqSetRemoteSetup.AuthenticationPrintSetting" },
                { "AppReqExtSetRemoteSetup.PrintWithoutAuthSetting", "ReqSetRemoteSetup.PrintWithoutAuthSetting" },
                { "AppReqExtSetRemoteSetup.PublicUserFunctionLimitationSetting", "ReqSetRemoteSetup.PublicUserFunctionLimitationSetting" },
                { "AppReqExtSetRemoteSetup.SoundSetting", "ReqSetRemoteSetup.SoundSetting" },
                { "AppReqExtSetRemoteSetup.OpenAPISetting", "ReqSetRemoteSetup.OpenAPISetting" },
                { "AppReqExtSetRemoteSetup.DateTimeSetting", "ReqSetRemoteSetup.DateTimeSetting" },
                { "AppReqExtSetRemoteSetup.SystemAutoResetSetting", "ReqSetRemoteSetup.SystemAutoResetSetting" },
                { "AppReqExtSetRemoteSetup.ImageLogTransferSetting", "ReqSetRemoteSetup.ImageLogTransferSetting" },
                { "AppReqExtSetRemoteSetup.TcpIpSetting", "ReqSetRemoteSetup.TcpIpSetting" },
                { "AppReqExtSetRemoteSetup.NetWareSetting", "ReqSetRemoteSetup.NetWareSetting" },
                { "AppReqExtSetRemoteSetup.SmbSetting", "ReqSetRemoteSetup.SmbSetting" },
                { "AppReqExtSetRemoteSetup.AppleTalkSetting", "ReqSetRemoteSetup.AppleTalkSetting" },
                { "AppReqExtSetRemoteSetup.BonjourSetting", "ReqSetRemoteSetup.BonjourSetting" },
                { "AppReqExtSetRemoteSetup.NetworkFaxSetting", "ReqSetRemoteSetup.NetworkFaxSetting" },
                { "AppReqExtSetRemoteSetup.WebServiceSetting", "ReqSetRemoteSetup.WebServiceSetting" },
                { "AppReqExtSetRemoteSetup.BmlinksSetting", "ReqSetRemoteSetup.BmlinksSetting" },
                { "AppReqExtSetRemoteSetup.NetworkDetailSetting", "ReqSetRemoteSetup.NetworkDetailSetting" },
                { "AppReqExtSetRemoteSetup.WebBrowserEnableSetting", "ReqSetRemoteSetup.WebBrowserEnableSetting" },
                { "AppReqExtSetRemoteSetup.IWSSetting", "ReqSetRemoteSetup.IWSSetting" },
                { "AppReqExtSetRemoteSetup.BalanceShortageWarningDisplaySetting", "ReqSetRemoteSetup.BalanceShortageWarningDisplaySetting" },
                { "AppReqExtSetRemoteSetup.PowerSaveSetting", "ReqSetRemoteSetup.PowerSaveSetting" },
                { "AppReqExtSetRemoteSetup.PreviewSetting", "ReqSetRemoteSetup.PreviewSetting" },
                { "AppReqExtSetRemoteSetup.ThinPrintSetting", "ReqSetRemoteSetup.ThinPrintSetting" },
                { "AppReqExtSetRemoteSetup.MopriaSetting", "ReqSetRemoteSetup.MopriaSetting" },
                { "AppReqExtSetRemoteSetup.BrowserSecuritySetting", "ReqSetRemoteSetup.BrowserSecuritySetting" },
                { "AppReqExtSetRemoteSetup.InitialBrowserSetting", "ReqSetRemoteSetup.InitialBrowserSetting" }
            };

            // A new ReqSetRemoteSetup is created for every call, so separate conversions never
            // share an output.
            ReqSetRemoteSetup output = new ReqSetRemoteSetup();
            // The literal false flag, the table, the source and the new destination are passed to
            // CopyTo, and the output is filled in place through that reference.
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);

            // Returns the object created above, carrying whatever CopyTo copied into it.
            return output;
        }
    }
}
