/*
 * Turns an AppReqExtGetAccountMap request into a new ReqGetAccountMap. It passes a two-row path
 * table, the input, and a fresh output to CopyValue.CopyTo, then returns that output. The table is
 * built in the constructor and shared by every call on the instance.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// 帳票フレームワーク拡張IF_アカウントマップ取得:入力パラメータ変換
    ///
    /// </summary>
    class GetAccountMapParameter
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
        public GetAccountMapParameter()
        {
            // In both rows, the part after the dot is the same on each side:
            // ApplicationRegistration, then SpecialUserType. Only the type prefix changes.
            this.ReqParameterTable = new string[,]
                {
                    {"AppReqExtGetAccountMap.ApplicationRegistration","ReqGetAccountMap.ApplicationRegistration" }
                    ,{"AppReqExtGetAccountMap.SpecialUserType","ReqGetAccountMap.SpecialUserType"}
                };

        }

        /// <summary>
        /// 入力パラメータ:SDKIFへ変換処理
        ///
        /// </summary>
        /// <param name="input">入力パラメータ:SDK-FWIF</param>
        /// <returns>入力パラメータ:SDKIF</returns>
        public ReqGetAccountMap ToReqSdkIF(AppReqExtGetAccountMap input)
        {
            // A fresh output is created for each call.
            ReqGetAccountMap output = new ReqGetAccountMap();
            CopyValue cp = new CopyValue();

            //入力パラメータ。
            cp.CopyTo(false, this.ReqParameterTable, input, output);

            // Returns the output that CopyTo received.
            return output;
        }
    }
}
