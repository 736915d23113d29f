/*
 * Converts an account map setting request from the 4.11 message library into ReqSetAccountMap. The
 * constructor builds a three-row table of paired dotted names, and ToReqSdkIF passes that table,
 * the input and a fresh request to CopyValue.CopyTo, then returns the request CopyTo worked on.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using MessageSetup4_11Library = DRADEVIO.OpenAPISDK.MessageSetup4_11Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// アカウントマップ設定要求入力データクラス
    /// </summary>
    internal class SetAccountMapParameter
    {
        /// <summary>
        /// アカウントマップ設定要求入力データの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// 認証エージェントで使用するメッセージクラスから、要求IF情報のデータクラスに登録用
        /// </summary>
        /// <param name="input">認証エージェントで使用するメッセージクラス</param>
        /// <returns>要求IF情報のデータクラス</returns>
        public ReqSetAccountMap ToReqSdkIF(MessageSetup4_11Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap input)
        {
            // A new request is made per call, so two conversions never share a result object.
            ReqSetAccountMap retDataToReq = new ReqSetAccountMap();
            CopyValue copy = new CopyValue();
            // The request returned below is the same instance passed here, so whatever CopyTo sets
            // on it is what the caller receives.
            copy.CopyTo(false, ReqParameterTable, input, retDataToReq);

            return retDataToReq;
        }

        #region コンストラクタ
        /// <summary>
        /// SetAccountMapParameterのコンストラクタ
        /// </summary>
        public SetAccountMapParameter()
        {
            // Each row pairs a name on AppReqExtSetAccountMap with the same-named member of
            // ReqSetAccountMap; a member that gets no row here is not named to CopyTo.
            ReqParameterTable =
                new string[,] {
                    {"AppReqExtSetAccountMap.ApplicationRegistration",  "ReqSetAccountMap.ApplicationRegistration"},
                    {"AppReqExtSetAccountMap.SpecialUserType",          "ReqSetAccountMap.SpecialUserType"},
                    {"AppReqExtSetAccountMap.AccountMap",               "ReqSetAccountMap.AccountMap"},
                 };
        }
        #endregion
    }
}
