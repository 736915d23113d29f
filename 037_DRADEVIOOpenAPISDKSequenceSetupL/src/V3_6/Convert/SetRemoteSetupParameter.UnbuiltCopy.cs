/*
 * Converts a remote-setup request from the application's message class into the SDK's common
 * ReqSetRemoteSetup by handing a table of paired member paths to CopyValue. The single static
 * ToReqSdkIF builds a 29-row table on every call, creates an empty target, passes the table, the
 * input and the target to CopyValue.CopyTo, and returns the target. The constructor is private, so
 * the class is reached only through this static method and keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using Req = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using Res = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using App = DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// リモート設定データ取得パラメータ変換クラス.
    /// </summary>
    class SetRemoteSetupParameter
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        private SetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// アプリ用要求パラメータクラス(V3.6アプリ形式) -> 要求パラメータクラス(要求SDK IF共通形式)への変換を行う。
        /// </summary>
        /// <param name="input">アプリ用要求パラメータクラス(V3.6アプリ形式)</param>
        /// <returns>要求パラメータクラス(要求SDK IF共通形式)</returns>
        public static Req.ReqSetRemoteSetupNS.ReqSetRemoteSetup ToReqSdkIF(App.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup input)
        {
            // 要求パラメータ(V3.6アプリ形式) -> 要求パラメータ(要求SDK IF共通形式) 変換テーブル
            // [ReqParameterTable[index, 0] : アプリ形式  要求パラメータクラス階層構造
            //   ReqParameterTable[index, 1] : SDK 新IF   要求パラメータクラス階層構造
            string[,] ReqParameterTable = new string[,] {
                { "AppReqExtSetRemoteSetup.TcpSocketSetting",           "ReqSetRemoteSetup.TcpSocketSetting" }
                ,
                { "AppReqExtSetRemoteSetup.LdapSetting",                "ReqSetRemoteSetup.LdapSetting" }
                ,
                { "AppReqExtSetRemoteSetup.WebDAVSetting",              "ReqSetRemoteSetup.WebDAVSetting" }
                ,
                /* V3.6_U1.30 HTTP setting */
                { "AppReqExtSetRemoteSetup.HttpSetting",                "ReqSetRemoteSetup.HttpSetting" }
                ,
                { "AppReqExtSetRemoteSetup.FtpSetting",                 "ReqSetRemoteSetup.FtpSetting" }
                ,
                { "AppReqExtSetRemoteSetup.CertDeviceSetting",          "ReqSetRemoteSetup.CertDeviceSetting" }
                ,
                { "AppReqExtSetRemoteSetup.AuthenticationPrintSetting", "ReqSetRemoteSetup.AuthenticationPrintSetting" }
                ,
                { "AppReqExtSetRemoteSetup.PrintWithoutAuthSetting",    "ReqSetRemoteSetup.PrintWithoutAuthSetting" }
                ,
                { "AppReqExtSetRemoteSetup.PublicUserFunctionLimitationSetting",   "ReqSetRemoteSetup.PublicUserFunctionLimitationSetting" }
                ,
                { "AppReqExtSetRemoteSetup.SoundSetting",               "ReqSetRemoteSetup.SoundSetting" }
                ,
                { "AppReqExtSetRemoteSetup.OpenAPISetting",             "ReqSetRemoteSetup.OpenAPISetting" }
                ,
                { "AppReqExtSetRemoteSetup.DateTimeSetting",            "ReqSetRemoteSetup.DateTimeSetting" }
                ,
                { "AppReqExtSetRemoteSetup.SystemAutoResetSetting",     "ReqSetRemoteSetup.SystemAutoResetSetting" }
                ,
                { "AppReqExtSetRemoteSetup.ImageLogTransferSetting",    "ReqSetRemoteSetup.ImageLogTransferSetting" }
                ,
                { "AppReqExtSetRemoteSetup.TcpIpSetting",               "ReqSetRemoteSetup.TcpIpSetting" }
                ,
                { "AppReqExtSetRemoteSetup.NetWareSetting",             "ReqSetRemoteSetup.NetWareSetting" }
                ,
                { "AppReqExtSetRemoteSetup.SmbSetting",                 "ReqSetRemoteSetup.SmbSetting" }
                ,
                { "AppReqExtSetRemoteSetup.AppleTalkSetting",           "ReqSetRemoteSetup.AppleTalkSetting" }
                ,
                { "AppReqExtSetRemoteSetup.BonjourSetting",             "ReqSetRemoteSetup.BonjourSetting" }
                ,
                { "AppReqExtSetRemoteSetup.NetworkFaxSetting",          "ReqSetRemoteSetup.NetworkFaxSetting" }
                ,
                /* V3.6_U1.30 Change for WebService */
                { "AppReqExtSetRemoteSetup.WebServiceSetting",          "ReqSetRemoteSetup.WebServiceSetting" }
                ,
                { "AppReqExtSetRemoteSetup.BmlinksSetting",             "ReqSetRemoteSetup.BmlinksSetting" }
                ,
                { "AppReqExtSetRemoteSetup.NetworkDetailSetting",       "ReqSetRemoteSetup.NetworkDetailSetting" }
                ,
                { "AppReqExtSetRemoteSetup.WebBrowserEnableSetting",    "ReqSetRemoteSetup.WebBrowserEnableSetting" }
                ,
                /* V3.6_U1.30 IWS */
                { "AppReqExtSetRemoteSetup.IWSSetting", "ReqSetRemoteSetup.IWSSetting" }
                ,
                /* V3.6_U1.30 Set Increasing Balance Shortage Warning Display */
                { "AppReqExtSetRemoteSetup.BalanceShortageWarningDisplaySetting", "ReqSetRemoteSetup.BalanceShortageWarningDisplaySetting" }
                ,
                /* V3.6_U1.30 Set Original Power Save Selection Setting */
                { "AppReqExtSetRemoteSetup.PowerSaveSetting", "ReqSetRemoteSetup.PowerSaveSetting" }
                ,
                /* V3.6_U1.30 Set Closing Preview Setting */
                { "AppReqExtSetRemoteSetup.PreviewSetting", "ReqSetRemoteSetup.PreviewSetting" }
                ,
                /* V3.6_U1.30 Set Thin Print Setting */
                { "AppReqExtSetRemoteSetup.ThinPrintSetting", "ReqSetRemoteSetup.ThinPrintSetting" }
            };

            // 要求パラメータ(要求SDK IF共通形式)を生成
            Req.ReqSetRemoteSetupNS.ReqSetRemoteSetup output = new Req.ReqSetRemoteSetupNS.ReqSetRemoteSetup();

            // アプリ形式の要求パラメータ -> 要求SDK IF共通形式の要求パラメータ
            CopyValue objCopyValue = new CopyValue();
            // Each table row pairs a path rooted at the app class with a path rooted at the SDK
            // class, and in every row here the member name after the root is the same on both
            // sides. For example, the SmbSetting row pairs AppReqExtSetRemoteSetup.SmbSetting with
            // ReqSetRemoteSetup.SmbSetting. A setting with no row is never named to CopyTo, so a
            // member added to either class needs its own row. The table and the CopyValue instance
            // are both local, so separate calls share nothing here.
            objCopyValue.CopyTo(false, ReqParameterTable, input, output);

            // The returned object is always the one created in this call. Any member that CopyTo
            // did not fill keeps the value the ReqSetRemoteSetup constructor gave it. Nothing here
            // catches exceptions, so an error thrown by CopyTo reaches the caller unchanged.
            return output;
        }
    }
}
