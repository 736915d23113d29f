/*
 * Turns an application-side set-account-map-configuration request into the SDK request object. The
 * name table has six rows, and each row pairs an application-side parameter path (column 0) with
 * the SDK request path it maps to (column 1). These cover registration, currency unit, unit size,
 * document size list, scan form and configuration. ToReqSdkIF passes that table, the input and a
 * new SDK request to CopyValue.CopyTo and returns the result. The declared size [6, 2] must match
 * the initializer's row count or the code does not compile, so adding a mapped field means adding
 * a row and raising the first dimension.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// アカウントメーター情報設定要求
    /// </summary>
    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>リクエストパラメータ項目</summary>
        private string[,] ReqParameterTable = new string[6, 2]
         {
                 {
                    "AppReqExtSetAccountMapConfiguration.ApplicationRegistration", //[0:AppRextパラメータ名]
                    "ReqSetAccountMapConfiguration.ApplicationRegistration"//[1:SDKパラメータ名]
                 
                 },
                 {
                    "AppReqExtSetAccountMapConfiguration.CurrencyUnit", //[0:AppRextパラメータ名]
                    "ReqSetAccountMapConfiguration.CurrencyUnit"//[1:SDKパラメータ名]
                 
                 },
                 {
                    "AppReqExtSetAccountMapConfiguration.UnitSize", //[0:AppRextパラメータ名]
                    "ReqSetAccountMapConfiguration.UnitSize"//[1:SDKパラメータ名]
                 
                 },
                 {
                    "AppReqExtSetAccountMapConfiguration.DocumentSizeList", //[0:AppRextパラメータ名]
                    "ReqSetAccountMapConfiguration.DocumentSizeList"//[1:SDKパラメータ名]
                 
                 },
                 {
                    "AppReqExtSetAccountMapConfiguration.ScanAccountForm", //[0:AppRextパラメータ名]
                    "ReqSetAccountMapConfiguration.ScanAccountForm"//[1:SDKパラメータ名]
                 
                 },
                 {
                    "AppReqExtSetAccountMapConfiguration.Configuration", //[0:AppRextパラメータ名]
                    "ReqSetAccountMapConfiguration.Configuration"//[1:SDKパラメータ名]
                 
                 }
      };

        /// <summary>
        /// 入力値をリクエスト情報に設定する
        /// </summary>
        /// <param name="input">入力値</param> 
        /// <returns>出力値</returns>
        public ReqSetAccountMapConfiguration ToReqSdkIF(AppReqExtSetAccountMapConfiguration input)
        {
            // A new request object is created on each call, so every returned request is separate
            // from earlier ones. This method sets no field on it directly; all values come from
            // the table-driven copy below.
            ReqSetAccountMapConfiguration Output = new ReqSetAccountMapConfiguration();

            // APプログラムからSDKパラメータへの値のコピー
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, Output);
            // Returns the request as filled by CopyTo; this method assigns nothing for a field
            // that has no row in the table.
            return Output;
        }
    }
}
