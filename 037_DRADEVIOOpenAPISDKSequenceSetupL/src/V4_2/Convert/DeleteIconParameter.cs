/*
 * Converts an icon deletion request from the 4.2 message library into ReqDeleteIcon. The
 * constructor builds a four-row table of paired dotted names, and ToReqSdkIF passes that table,
 * the input and a new request to CopyValue.CopyTo, then returns that request.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using MessageSetup4_2Library = DRADEVIO.OpenAPISDK.MessageSetup4_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// アイコン削除要求入力データクラス
    /// </summary>
    internal class DeleteIconParameter
    {
        /// <summary>
        /// アイコン削除要求入力データの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// 認証エージェントで使用するメッセージクラスから、要求IF情報のデータクラスに登録用
        /// </summary>
        /// <param name="input">認証エージェントで使用するメッセージクラス</param>
        /// <returns>要求IF情報のデータクラス</returns>
        public ReqDeleteIcon ToReqSdkIF(MessageSetup4_2Library.Define.AppReqExtDeleteIconNS.AppReqExtDeleteIcon input)
        {
            // A new request object is made per call, so two conversions never share or overwrite
            // each other's result.
            ReqDeleteIcon retDataToReq = new ReqDeleteIcon();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, ReqParameterTable, input, retDataToReq);

            return retDataToReq;
        }

        #region コンストラクタ
        /// <summary>
        /// DeleteIconParameterのコンストラクタ
        /// </summary>
        public DeleteIconParameter()
        {
            // Left names are rooted at AppReqExtDeleteIcon and right names at ReqDeleteIcon; each
            // row's two names share the member part, so the pairing is one to one by name.
            ReqParameterTable =
                new string[,] {
                    {"AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration"},
                    {"AppReqExtDeleteIcon.IconType",                "ReqDeleteIcon.IconType"},
                    {"AppReqExtDeleteIcon.Icon",                    "ReqDeleteIcon.Icon"},
                    {"AppReqExtDeleteIcon.ApplicationGroupingSetting",         "ReqDeleteIcon.ApplicationGroupingSetting"},
                };
        }
        #endregion
    }
}
