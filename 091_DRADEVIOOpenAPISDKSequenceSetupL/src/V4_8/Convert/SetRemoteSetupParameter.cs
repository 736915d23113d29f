/*
 * Converts a remote-setup write between the SDK's version-independent types and the 4.8 message
 * library's types. ToReqMessage turns a ReqSetRemoteSetup into an AppReqExtSetRemoteSetup, and
 * ToResSdkIF turns the 4.8 response back into a ResSetRemoteSetup; both create an empty target and
 * leave the member-by-member work to CopyValue.CopyTo, driven by a table of member-name pairs. The
 * class holds no state, and its private constructor means it is used only through these static
 * methods.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// リモート設定データ設定
    /// </summary>
    class SetRemoteSetupParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetRemoteSetupParameter()
        {
        }

        /// <summary>
		/// リモート設定データ設定
		/// 要求が4.8で固有のものに変換する
        /// MFPへのリクエストに追加する
		/// </summary>
		/// <param name="input">SDKのIFのリクエストパラメーター</param>
        public static AppReqExtSetRemoteSetup ToReqMessage(ReqSetRemoteSetup input)
        {
            // Thirty rows, one per setting group, each pairing the 4.8 request member (first
            // column) with the SDK request member of the same name (second column). These rows are
            // the only place this method names the settings to carry, so a setting group added to
            // both request types needs its own row here. The trailing comma after the last row is
            // allowed by C# array initializers.
            string[,] rules =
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
            
            };

            // A new request object is made for every call, so the result shares no top-level
            // object with earlier calls.
            AppReqExtSetRemoteSetup output = new AppReqExtSetRemoteSetup();
            // Passed true, as in the other request conversions shown; the response conversion
            // below passes false while keeping the message-library name in the first column.
            new CopyValue().CopyTo(true, rules, input, output);
            return output;
        }

        /// <summary>
		/// リモート設定データ設定
		/// レスポンスが4.8で固有のものに変換する
        /// MFPからのレスポンスをSDKのIFへ変換する
		/// </summary>
		/// <param name="input">MFP制御用SDKのレスポンスパラメーター</param>
        public static ResSetRemoteSetup ToResSdkIF(AppResExtSetRemoteSetup input)
        {
            // Only the result and the reboot type are mapped from the 4.8 response; the first
            // column names the response member read and the second the SDK member written.
            string[,] rules =
            {
                { "AppResExtSetRemoteSetup.Result", "ResSetRemoteSetup.Result" },
                { "AppResExtSetRemoteSetup.RebootType", "ResSetRemoteSetup.RebootType" }
            };

            ResSetRemoteSetup output = new ResSetRemoteSetup();
            // The output is a fresh ResSetRemoteSetup and is returned as CopyTo leaves it, with no
            // further adjustment here.
            new CopyValue().CopyTo(false, rules, input, output);
            return output;
        }
    }
}
