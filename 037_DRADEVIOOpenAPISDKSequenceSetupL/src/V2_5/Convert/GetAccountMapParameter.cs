/*
 * Maps an application-side get-account-map request onto the SDK's internal ReqGetAccountMap. It
 * passes a two-row name table, the input and a new result to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// GetAccountMapParameterデータ変換クラス
    /// </summary>
    class GetAccountMapParameter
    {
        /// <summary>
        /// Filled in the constructor. Each row pairs an AppReqExtGetAccountMap-prefixed name with
        /// its ReqGetAccountMap-prefixed counterpart.
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetAccountMapParameter()
        {
            ReqParameterTable = new string[2, 2]{
                    {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                    {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"}
            };
        }

        /// <summary>
        /// アプリケーション側からのリクエスト電文⇒SDKからのリクエスト内部情報
        /// </summary>
        /// <param name="input">アプリケーション側からのリクエスト電文</param>
        /// <returns>SDKからのリクエスト内部情報</returns>
        public ReqGetAccountMap ToReqSdkIF(AppReqExtGetAccountMap input)
        {
            ReqGetAccountMap retObj;

            // A new result and a new CopyValue are made on each call, while the table is reused
            // across calls on the same instance.
            retObj = new ReqGetAccountMap();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ReqParameterTable, input, retObj);
            return retObj;
        }
    }
}
