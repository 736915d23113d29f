/*
 * Turns an AppReqExtGetAccountMapConfiguration request into a new ReqGetAccountMapConfiguration.
 * It passes a fixed path table, the input, and a fresh output to CopyValue.CopyTo, then returns
 * that output. The table lives on the instance, so one converter can be reused for many calls.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// 帳票フレームワーク拡張IF_アカウントマップ設定取得:入力パラメータ変換
    ///
    /// </summary>
    class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// 入力パラメータ:SDKIF
        ///
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// 入力パラメータ:SDKIF-テーブル初期化
        ///
        /// </summary>
        public GetAccountMapConfigurationParameter()
        {
            // The table has one row. Only the type-name prefix differs between its two strings;
            // the member name ApplicationRegistration is the same on both sides.
            this.ReqParameterTable = new string[,]
                {
                    {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration","ReqGetAccountMapConfiguration.ApplicationRegistration" }
                };

        }

        /// <summary>
        /// 入力パラメータ:SDKIFへ変換処理
        ///
        /// </summary>
        /// <param name="input">入力パラメータ:SDK-FWIF</param>
        /// <returns>入力パラメータ:SDKIF</returns>
        public ReqGetAccountMapConfiguration ToReqSdkIF(AppReqExtGetAccountMapConfiguration input)
        {
            // A new output is created per call, so results from earlier calls are never reused.
            ReqGetAccountMapConfiguration output = new ReqGetAccountMapConfiguration();
            CopyValue cp = new CopyValue();

            //入力パラメータ。
            cp.CopyTo(false, this.ReqParameterTable, input, output);

            // The returned object is the same one that was handed to CopyTo.
            return output;
        }
    }
}
