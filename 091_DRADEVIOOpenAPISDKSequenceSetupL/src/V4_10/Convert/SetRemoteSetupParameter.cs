/*
 * Converts between SDK types and message types for the set-remote-setup exchange, in both
 * directions. ToReqMessage turns an SDK ReqSetRemoteSetup into an AppReqExtSetRemoteSetup message,
 * and ToResSdkIF turns a received AppResExtSetRemoteSetup into an SDK ResSetRemoteSetup. Both
 * methods build a two-column table of member paths and create an empty target object. Each then
 * hands a flag, the table, the source and the target to CopyValue.CopyTo. The methods share no
 * state, and in both tables the message-type path sits in column 0 and the SDK-type path in column
 * 1, whichever object is the source.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetRemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// リモート設定更新情報要求クラスを収めるクラス
    /// </summary>
    internal class SetRemoteSetupParameter
    {

        /// <summary>
        /// The constructor is private and both other members are static, so callers use
        /// SetRemoteSetupParameter.ToReqMessage and ToResSdkIF without creating an instance.
        /// </summary>
        private SetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// リモート設定更新情報要求(SDK用I/F)をリモート設定更新情報要求(要求メッセージ)に変換する
        /// </summary>
        /// <param name="input">リモート設定更新情報要求(SDK用I/F)</param>
        /// <returns>リモート設定更新情報要求(要求メッセージ)</returns>
        public static AppReqExtSetRemoteSetup ToReqMessage(ReqSetRemoteSetup input)
        {
            // There are 33 rows, each linking an AppReqExtSetRemoteSetup member in column 0 to the
            // same-named ReqSetRemoteSetup member in column 1. Here the input has the column-1
            // type and the output the column-0 type, yet the column order stays message first. The
            // table lists settings only and has no Result row; Result appears only in the response
            // table below. The compiler does not check these strings, so a new setting needs one
            // added row with correctly spelled paths on both sides.
            string[,] copyData = {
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
                                     { "AppReqExtSetRemoteSetup.BrowserSecuritySetting", "ReqSetRemoteSetup.BrowserSecuritySetting" },
                                     { "AppReqExtSetRemoteSetup.InitialBrowserSetting", "ReqSetRemoteSetup.InitialBrowserSetting" },
                                     { "AppReqExtSetRemoteSetup.MopriaSetting", "ReqSetRemoteSetup.MopriaSetting" }
                                 };

            // A new message object is built on every call. Members that the table does not name
            // are not set by this method and keep what the AppReqExtSetRemoteSetup constructor
            // gives them.
            AppReqExtSetRemoteSetup output = new AppReqExtSetRemoteSetup();
            // This is the only CopyTo call in the class that passes true, and the only one whose
            // output is the message-side object. ToResSdkIF below passes false, with the message
            // object as the input.
            new CopyValue().CopyTo(true, copyData, input, output);

            // The returned message object is the one CopyTo filled; a new instance is returned on
            // each call.
            return output;
        }

        /// <summary>
        /// リモート設定更新情報応答(応答メッセージ)をリモート設定更新情報応答(SDK用I/F)に変換する
        /// </summary>
        /// <param name="input">リモート設定更新情報応答(応答メッセージ)</param>
        /// <returns>リモート設定更新情報応答(SDK用I/F)</returns>
        public static ResSetRemoteSetup ToResSdkIF(AppResExtSetRemoteSetup input)
        {
            // There are just two rows, Result and RebootType. Each has the same name on the
            // message type and the SDK type, in the same message-first column order as the request
            // table.
            string[,] copyData = {
                                     { "AppResExtSetRemoteSetup.Result", "ResSetRemoteSetup.Result" },
                                     { "AppResExtSetRemoteSetup.RebootType", "ResSetRemoteSetup.RebootType" }
                                 };

            // The SDK response is created empty here. Any member besides Result and RebootType is
            // not named in the table and is left as its constructor sets it.
            ResSetRemoteSetup output = new ResSetRemoteSetup();
            // A new CopyValue is used per call. The message object is the input and the flag
            // passed is false.
            new CopyValue().CopyTo(false, copyData, input, output);

            // The filled SDK response is returned to the caller.
            return output;
        }

    }

}
