/*
 * Converts a remote-setup write for the 4.9 message library: the request path maps the SDK's
 * ReqSetRemoteSetup onto AppReqExtSetRemoteSetup, and the response path maps
 * AppResExtSetRemoteSetup back onto ResSetRemoteSetup. Each path builds an empty target, fills it
 * through CopyValue.CopyTo using a two-column table of member names, and returns it. Every setting
 * group travels under the same member name on both sides. No state is kept, and the private
 * constructor leaves the static methods as the only entry points.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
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
		/// 要求が4.9で固有のものに変換する
        /// MFPへのリクエストに追加する
		/// </summary>
		/// <param name="input">SDKのIFのリクエストパラメーター</param>
        public static AppReqExtSetRemoteSetup ToReqMessage(ReqSetRemoteSetup input)
        {
            // Each of the thirty rows names a setting group once per side, 4.9 request member
            // first and SDK request member second; a group left out of this table is not named
            // anywhere in this method.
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

            // A fresh 4.9 request object is created for each call before the copy fills it.
            AppReqExtSetRemoteSetup output = new AppReqExtSetRemoteSetup();
            // The true flag is the one this file's request path uses, while ToResSdkIF below
            // passes false.
            new CopyValue().CopyTo(true, rules, input, output);
            // The request is returned without further changes, so any setting group it carries
            // comes only from the rows above.
            return output;
        }

        /// <summary>
		/// リモート設定データ設定
		/// レスポンスが4.9で固有のものに変換する
        /// MFPからのレスポンスをSDKのIFへ変換する
		/// </summary>
		/// <param name="input">MFP制御用SDKのレスポンスパラメーター</param>
        public static ResSetRemoteSetup ToResSdkIF(AppResExtSetRemoteSetup input)
        {
            // Two rows: the 4.9 response's Result and RebootType go to the SDK members of the same
            // names, with the message-library side in the first column as in the request table.
            string[,] rules =
            {
                { "AppResExtSetRemoteSetup.Result", "ResSetRemoteSetup.Result" },
                { "AppResExtSetRemoteSetup.RebootType", "ResSetRemoteSetup.RebootType" }
            };

            ResSetRemoteSetup output = new ResSetRemoteSetup();
            // Whatever CopyTo sets on the new ResSetRemoteSetup is returned unchanged; this method
            // adds no checks of Result or RebootType.
            new CopyValue().CopyTo(false, rules, input, output);
            return output;
        }
    }
}
