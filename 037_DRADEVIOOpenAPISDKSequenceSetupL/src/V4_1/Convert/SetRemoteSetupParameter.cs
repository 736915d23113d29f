/*
 * Turns the application's remote-setup request into the SDK's common ReqSetRemoteSetup using a
 * fixed table of 29 path pairs. Each call to the static ToReqSdkIF rebuilds the table, creates an
 * empty target and lets CopyValue.CopyTo transfer the values named by the table from input to
 * target. The private constructor leaves the static method as the only entry point, and nothing is
 * kept between calls.
 */
using System;
using System.Collections.Generic;
using Req = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using Res = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using App = DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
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
        /// アプリ用要求パラメータクラス(V4.1アプリ形式) -> 要求パラメータクラス(要求SDK IF共通形式)への変換を行う。
        /// </summary>
        /// <param name="input">アプリ用要求パラメータクラス(V4.1アプリ形式)</param>
        /// <returns>要求パラメータクラス(要求SDK IF共通形式)</returns>
        public static Req.ReqSetRemoteSetupNS.ReqSetRemoteSetup ToReqSdkIF(App.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup input)
        {
            // 要求パラメータ(V4.1アプリ形式) -> 要求パラメータ(要求SDK IF共通形式) 変換テーブル
            // [ReqParameterTable[index, 0] : アプリ形式  要求パラメータクラス階層構造
            //  ReqParameterTable[index, 1] : SDK 新IF   要求パラメータクラス階層構造
            string[,] ReqParameterTable = new string[,] {
                { "AppReqExtSetRemoteSetup.TcpSocketSetting"              , "ReqSetRemoteSetup.TcpSocketSetting" }
                ,
                { "AppReqExtSetRemoteSetup.LdapSetting"                   , "ReqSetRemoteSetup.LdapSetting" }
                ,
                { "AppReqExtSetRemoteSetup.WebDAVSetting"                 , "ReqSetRemoteSetup.WebDAVSetting" }
                ,
                /* V3.6_U1.30 HTTP setting */
                { "AppReqExtSetRemoteSetup.HttpSetting"                   , "ReqSetRemoteSetup.HttpSetting" }
                ,
                { "AppReqExtSetRemoteSetup.FtpSetting"                    , "ReqSetRemoteSetup.FtpSetting" }
                ,
                { "AppReqExtSetRemoteSetup.CertDeviceSetting"             , "ReqSetRemoteSetup.CertDeviceSetting" }
                ,
                { "AppReqExtSetRemoteSetup.AuthenticationPrintSetting"    , "ReqSetRemoteSetup.AuthenticationPrintSetting" }
                ,
                { "AppReqExtSetRemoteSetup.PrintWithoutAuthSetting"       , "ReqSetRemoteSetup.PrintWithoutAuthSetting" }
                ,
                { "AppReqExtSetRemoteSetup.PublicUserFunctionLimitationSetting"  , "ReqSetRemoteSetup.PublicUserFunctionLimitationSetting" }
                ,
                { "AppReqExtSetRemoteSetup.SoundSetting"                  , "ReqSetRemoteSetup.SoundSetting" }
                ,
                { "AppReqExtSetRemoteSetup.OpenAPISetting"                , "ReqSetRemoteSetup.OpenAPISetting" }
                ,
                { "AppReqExtSetRemoteSetup.DateTimeSetting"               , "ReqSetRemoteSetup.DateTimeSetting" }
                ,
                { "AppReqExtSetRemoteSetup.SystemAutoResetSetting"        , "ReqSetRemoteSetup.SystemAutoResetSetting" }
                ,
                { "AppReqExtSetRemoteSetup.ImageLogTransferSetting"       , "ReqSetRemoteSetup.ImageLogTransferSetting" }
                ,
                { "AppReqExtSetRemoteSetup.TcpIpSetting"                  , "ReqSetRemoteSetup.TcpIpSetting" }
                ,
                { "AppReqExtSetRemoteSetup.NetWareSetting"                , "ReqSetRemoteSetup.NetWareSetting" }
                ,
                { "AppReqExtSetRemoteSetup.SmbSetting"                    , "ReqSetRemoteSetup.SmbSetting" }
                ,
                { "AppReqExtSetRemoteSetup.AppleTalkSetting"              , "ReqSetRemoteSetup.AppleTalkSetting" }
                ,
                { "AppReqExtSetRemoteSetup.BonjourSetting"                , "ReqSetRemoteSetup.BonjourSetting" }
                ,
                { "AppReqExtSetRemoteSetup.NetworkFaxSetting"             , "ReqSetRemoteSetup.NetworkFaxSetting" }
                ,
                /* V3.6_U1.30 Change for WebService */
                { "AppReqExtSetRemoteSetup.WebServiceSetting"             , "ReqSetRemoteSetup.WebServiceSetting" }
                ,
                { "AppReqExtSetRemoteSetup.BmlinksSetting"                , "ReqSetRemoteSetup.BmlinksSetting" }
                ,
                { "AppReqExtSetRemoteSetup.NetworkDetailSetting"          , "ReqSetRemoteSetup.NetworkDetailSetting" }
                ,
                { "AppReqExtSetRemoteSetup.WebBrowserEnableSetting"       , "ReqSetRemoteSetup.WebBrowserEnableSetting" }
                ,
                /* V3.6_U1.30 IWS */
                { "AppReqExtSetRemoteSetup.IWSSetting"                   , "ReqSetRemoteSetup.IWSSetting" }
                ,
                /* V3.6_U1.30 Set Increasing Balance Shortage Warning Display */
                { "AppReqExtSetRemoteSetup.BalanceShortageWarningDisplaySetting"     , "ReqSetRemoteSetup.BalanceShortageWarningDisplaySetting" }
                ,
                /* V3.6_U1.30 Set Original Power Save Selection Setting */
                { "AppReqExtSetRemoteSetup.PowerSaveSetting"              , "ReqSetRemoteSetup.PowerSaveSetting" }
                ,
                /* V3.6_U1.30 Set Closing Preview Setting */
                { "AppReqExtSetRemoteSetup.PreviewSetting"                , "ReqSetRemoteSetup.PreviewSetting" }
                ,
                /* V3.6_U1.30 Set Thin Print Setting */
                { "AppReqExtSetRemoteSetup.ThinPrintSetting"              , "ReqSetRemoteSetup.ThinPrintSetting" }
           };

            // 要求パラメータ(要求SDK IF共通形式)を生成
            Req.ReqSetRemoteSetupNS.ReqSetRemoteSetup output = new Req.ReqSetRemoteSetupNS.ReqSetRemoteSetup();

            // アプリ形式の要求パラメータ -> 要求SDK IF共通形式の要求パラメータ
            CopyValue objCopyValue = new CopyValue();
            // In each row the left path starts at AppReqExtSetRemoteSetup and the right path at
            // ReqSetRemoteSetup, with the same member name after the root. For example, the
            // ThinPrintSetting row pairs AppReqExtSetRemoteSetup.ThinPrintSetting with
            // ReqSetRemoteSetup.ThinPrintSetting. A member absent from the table is not named to
            // CopyTo, so any new setting has to be added here as a row. The table and CopyValue
            // are both local, so concurrent callers do not share them.
            objCopyValue.CopyTo(false, ReqParameterTable, input, output);

            // The result is always the object created in this call. Members CopyTo left untouched
            // hold whatever the ReqSetRemoteSetup constructor set, and any exception from CopyTo
            // passes straight to the caller.
            return output;
        }
    }
}
