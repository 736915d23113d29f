/*
 * Converts a remote-setup retrieval response that arrives as an AppResExtGetRemoteSetup message
 * into the SDK-facing ResGetRemoteSetup. ToResSdkIF builds a two-column table of member paths and
 * creates an empty output object. It then calls CopyValue.CopyTo with a flag, the table, the input
 * and the output, and returns that output. The class holds no state, needs no call order and
 * rebuilds the table on every call. A member absent from the table is never passed to CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetRemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// リモート設定更新取得情報要求クラスを収めるクラス
    /// </summary>
    internal class GetRemoteSetupParameter
    {

        /// <summary>
        /// The constructor is private and the single public member is static, so the class is never
        /// instantiated; callers use GetRemoteSetupParameter.ToResSdkIF directly.
        /// </summary>
        private GetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// リモート設定更新取得情報応答(応答メッセージ)をリモート設定更新取得情報応答(SDK用I/F)に変換する
        /// </summary>
        /// <param name="input">リモート設定更新取得情報応答(応答メッセージ)</param>
        /// <returns>リモート設定更新取得情報応答(SDK用I/F)</returns>
        public static ResGetRemoteSetup ToResSdkIF(AppResExtGetRemoteSetup input)
        {
            // There are 32 rows, each pairing a message-type path in column 0 with an SDK-type
            // path in column 1, written as type name, dot, member name. For example, row 0 links
            // AppResExtGetRemoteSetup.Result with ResGetRemoteSetup.Result, and every row keeps
            // the same member name on both sides. The compiler does not check these strings, so a
            // misspelled or renamed member is not caught at build time. To carry a new setting,
            // add one row with both paths.
            string[,] copyData = {
                                     { "AppResExtGetRemoteSetup.Result", "ResGetRemoteSetup.Result" },
                                     { "AppResExtGetRemoteSetup.TcpSocketSetting", "ResGetRemoteSetup.TcpSocketSetting" },
                                     { "AppResExtGetRemoteSetup.LdapSetting", "ResGetRemoteSetup.LdapSetting" },
                                     { "AppResExtGetRemoteSetup.WebDAVSetting", "ResGetRemoteSetup.WebDAVSetting" },
                                     { "AppResExtGetRemoteSetup.HttpSetting", "ResGetRemoteSetup.HttpSetting" },
                                     { "AppResExtGetRemoteSetup.FtpSetting", "ResGetRemoteSetup.FtpSetting" },
                                     { "AppResExtGetRemoteSetup.CertificateSetting", "ResGetRemoteSetup.CertificateSetting" },
                                     { "AppResExtGetRemoteSetup.CertDeviceSetting", "ResGetRemoteSetup.CertDeviceSetting" },
                                     { "AppResExtGetRemoteSetup.AuthenticationPrintSetting", "ResGetRemoteSetup.AuthenticationPrintSetting" },
                                     { "AppResExtGetRemoteSetup.PrintWithoutAuthSetting", "ResGetRemoteSetup.PrintWithoutAuthSetting" },
                                     { "AppResExtGetRemoteSetup.PublicUserFunctionLimitationSetting", "ResGetRemoteSetup.PublicUserFunctionLimitationSetting" },
                                     { "AppResExtGetRemoteSetup.SoundSetting", "ResGetRemoteSetup.SoundSetting" },
                                     { "AppResExtGetRemoteSetup.OpenAPISetting", "ResGetRemoteSetup.OpenAPISetting" },
                                     { "AppResExtGetRemoteSetup.DateTimeSetting", "ResGetRemoteSetup.DateTimeSetting" },
                                     { "AppResExtGetRemoteSetup.SystemAutoResetSetting", "ResGetRemoteSetup.SystemAutoResetSetting" },
                                     { "AppResExtGetRemoteSetup.ImageLogTransferSetting", "ResGetRemoteSetup.ImageLogTransferSetting" },
                                     { "AppResExtGetRemoteSetup.WebBrowserSetting", "ResGetRemoteSetup.WebBrowserSetting" },
                                     { "AppResExtGetRemoteSetup.WebBrowserEnableSetting", "ResGetRemoteSetup.WebBrowserEnableSetting" },
                                     { "AppResExtGetRemoteSetup.TcpIpSetting", "ResGetRemoteSetup.TcpIpSetting" },
                                     { "AppResExtGetRemoteSetup.NetWareSetting", "ResGetRemoteSetup.NetWareSetting" },
                                     { "AppResExtGetRemoteSetup.SmbSetting", "ResGetRemoteSetup.SmbSetting" },
                                     { "AppResExtGetRemoteSetup.AppleTalkSetting", "ResGetRemoteSetup.AppleTalkSetting" },
                                     { "AppResExtGetRemoteSetup.BonjourSetting", "ResGetRemoteSetup.BonjourSetting" },
                                     { "AppResExtGetRemoteSetup.NetworkFaxSetting", "ResGetRemoteSetup.NetworkFaxSetting" },
                                     { "AppResExtGetRemoteSetup.WebServiceSetting", "ResGetRemoteSetup.WebServiceSetting" },
                                     { "AppResExtGetRemoteSetup.BmlinksSetting", "ResGetRemoteSetup.BmlinksSetting" },
                                     { "AppResExtGetRemoteSetup.NetworkDetailSetting", "ResGetRemoteSetup.NetworkDetailSetting" },
                                     { "AppResExtGetRemoteSetup.IWSSetting", "ResGetRemoteSetup.IWSSetting" },
                                     { "AppResExtGetRemoteSetup.BalanceShortageWarningDisplaySetting", "ResGetRemoteSetup.BalanceShortageWarningDisplaySetting" },
                                     { "AppResExtGetRemoteSetup.PowerSaveSetting", "ResGetRemoteSetup.PowerSaveSetting" },
                                     { "AppResExtGetRemoteSetup.PreviewSetting", "ResGetRemoteSetup.PreviewSetting" },
                                     { "AppResExtGetRemoteSetup.ThinPrintSetting", "ResGetRemoteSetup.ThinPrintSetting" }
                                 };

            // A new ResGetRemoteSetup is created on every call, so no two calls return the same
            // object. Members that no row names keep the values the constructor gives them.
            ResGetRemoteSetup output = new ResGetRemoteSetup();
            // A new CopyValue is created per call, so no copier instance is shared. The message
            // object is the input here, and the flag passed is false.
            new CopyValue().CopyTo(false, copyData, input, output);

            // The object returned is the one handed to CopyTo as its output, holding whatever
            // CopyTo wrote into it.
            return output;
        }

    }

}
