/*
 * Converts a 4.2 upper-layer AppReqExtGetAccountMap request into ReqGetAccountMap. The constructor
 * fills a two-row table pairing ApplicationRegistration and SpecialUserType by name on both types.
 * ToReqSdkIF passes that table, the input and a fresh result object to CopyValue.CopyTo, then
 * returns the result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Each instance holds its own table, built in the constructor; ToReqSdkIF reads it but names
    /// no member itself.
    /// </summary>
    class GetAccountMapParameter
    {
        /// <summary>
        /// リクエストパラメータの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetAccountMapParameter()
        {
            // リクエストパラメータの対応表
            ReqParameterTable = new string[,]
            {
                // 上位層クラス名、下位層クラス名
                {"AppReqExtGetAccountMap.ApplicationRegistration",
                 "ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType",
                 "ReqGetAccountMap.SpecialUserType"}
            };
        }

        /// <summary>
        /// 変換メソッド
        /// </summary>
        /// <param name="input">上位層クラス</param>
        /// <returns>下位層クラス</returns>
        public Define.ReqGetAccountMapNS.ReqGetAccountMap ToReqSdkIF(AppReqExtGetAccountMap input)
        {
            CopyValue copy = new CopyValue();
            Define.ReqGetAccountMapNS.ReqGetAccountMap rtn = new Define.ReqGetAccountMapNS.ReqGetAccountMap();
            copy.CopyTo(false, ReqParameterTable, input, rtn);

            return rtn;
        }        
    }
}
