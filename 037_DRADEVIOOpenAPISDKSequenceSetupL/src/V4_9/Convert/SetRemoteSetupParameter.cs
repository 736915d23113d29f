/*
 * Converts an AppReqExtSetRemoteSetup message from the 4.9 message library into the library's
 * ReqSetRemoteSetup request. The class cannot be instantiated because its constructor is private.
 * Its one static method builds a table of paired dotted names, creates an empty request, and hands
 * both, together with the input, to CopyValue.CopyTo. Unlike the 4.0 certificate converter, the
 * table here is a local that is rebuilt on each call rather than a field set in a constructor.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetRemoteSetupNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS;

    /// <summary>
    /// インタフェース仕様引数をリクエストデータ(メッセージ)引数に変換する変換処理
    /// </summary>
    internal class SetRemoteSetupParameter
    {
        /// <summary>
        /// SetRemoteSetupParameterクラスのコンストラクタ
        /// </summary>
        private SetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// 遠隔設定操作リクエスト変換処理
        /// </summary>
        /// <param name="input">遠隔設定操作リクエスト</param>
        /// <returns>SDKライブラリで使用する遠隔設定操作リクエスト</returns>
        public static ReqSetRemoteSetup ToReqSdkIF(AppReqExtSetRemoteSetup input)
        {
            // Each row pairs a top-level setting on the message side with the same-named setting
            // on the request side, 30 rows in all. To include another setting, add a row with the
            // message-side name first and the request-side name second. C# allows the trailing
            // comma after the last row in an array initializer.
            string[,] SetRemoteSetupParameterTable =
            {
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
            };

            // A fresh request is created on every call, so nothing from an earlier conversion
            // carries over.
            ReqSetRemoteSetup ret = new ReqSetRemoteSetup();
            CopyValue cpyVal = new CopyValue();
            // Same call shape as the certificate converter: the flag false, the name table, the
            // source message, then the new request, in the same order as the table's two columns.
            cpyVal.CopyTo(false, SetRemoteSetupParameterTable, input, ret);

            // Returns the request even when no setting was copied; any setting CopyTo leaves unset
            // keeps whatever value the ReqSetRemoteSetup constructor gave it.
            return ret;
        }
    }
}
