/*
 * Turns an AppReqExtGetApplicationDetails request into a new ReqGetApplicationDetails by handing
 * both, with a path table, to CopyValue.CopyTo. The table is built once per instance and reused by
 * every ToReqSdkIF call. Each call makes its own output.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// 帳票フレームワーク拡張IF_カスタムアプリケーション詳細情報取得:入力パラメータ変換
    /// </summary>
    class GetApplicationDetailsParameter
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
        public GetApplicationDetailsParameter()
        {
            // The table has one row. The left string begins with the input type's name and the
            // right with the output type's name, and both end in ApplicationRegistration.
            this.ReqParameterTable = new string[,]
                {
                    {"AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration" }
                };
        }

        /// <summary>
        /// 入力パラメータ:SDKIFへ変換処理
        /// </summary>
        /// <param name="input">入力パラメータ:SDK-FWIF</param>
        /// <returns>入力パラメータ:SDKIF</returns>
        public ReqGetApplicationDetails ToReqSdkIF(AppReqExtGetApplicationDetails input)
        {
            // A fresh output is created on each call, so separate calls never share an output
            // object.
            ReqGetApplicationDetails output = new ReqGetApplicationDetails();
            CopyValue cp = new CopyValue();

            //入力パラメータ。
            cp.CopyTo(false, this.ReqParameterTable, input, output);

            // Returns the object that was passed to CopyTo.
            return output;
        }
    }
}
