/*
 * Converts an AppReqExtGetAccountMap message into a new ReqGetAccountMap by handing a two-row path
 * table to CopyValue. Each row pairs a source path under AppReqExtGetAccountMap with a destination
 * path under ReqGetAccountMap.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// GetAccountMap(アカウントマップ取得)のパラメータ変換クラス
    /// </summary>
    class GetAccountMapParameter
    {
        /// <summary>パラメータテーブル</summary>
        private string[,] ReqParameterTable = new string[,] 
        {
            {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
            {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"},
        };

        /// <summary>
        /// GetAccountMapの値設定
        /// </summary>
        /// <param name="input">パラメータクラス</param>
        /// <returns>パラメータクラス</returns>
        public ReqGetAccountMap ToReqSdkIF(AppReqExtGetAccountMap input)
        {
            // A fresh request on each call, so separate calls never share a result object.
            ReqGetAccountMap req = new ReqGetAccountMap();
            CopyValue Copy = new CopyValue();
            // CopyTo receives the instance table, the input and the new request; nothing it
            // returns is checked before req is handed back.
            Copy.CopyTo(false, ReqParameterTable, input, req);
            return req;
        }
    }
}
