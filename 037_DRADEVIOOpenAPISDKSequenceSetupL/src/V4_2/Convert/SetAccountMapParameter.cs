/*
 * Converts an SDK account-map change request into the library's ReqSetAccountMap request. A
 * private table pairs each source path under AppReqExtSetAccountMap with the same-named target
 * path under ReqSetAccountMap. ToReqSdkIF hands that table, the input and a new target to
 * CopyValue.CopyTo, then returns the target. The table is the only state the converter holds.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.SetupLibraryService;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// アカウント名簿設定変更Reqクラス変換
    /// </summary>
    class SetAccountMapParameter
    {

        /// <summary>
        /// 変換対応表
        /// </summary>
        private string[,] ReqParameterTable =
        {
             { "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" },          //アプリケーション登録
             { "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType" },          //特別ユーザー
             { "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap" }          //アカウント名簿
        };

        /// <summary>
        /// デフォルトコンストラク
        /// </summary>
        public SetAccountMapParameter()
        {
        }

        /// <summary>
        /// SDKアカウント名簿設定変更Reqを「アカウント名簿設定変更」のReqクラスへ変換
        /// </summary>
        /// <param name="input">SDKアカウント名簿設定変更Reqの入力パラメータ</param>
        /// <returns>「アカウント名簿設定変更」のReqパラメータ</returns>
        public SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap ToReqSdkIF(
            MessageSetup4_2Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap input)
        {
            // A new target is built on every call, so results from separate calls never share an
            // instance.
            SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap ret =
                new SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap();

            CopyValue convert = new CopyValue();
            // Rows are passed in declared order. Each row's first string starts with the input
            // class name and its second with the target class name, and the three rows cover
            // ApplicationRegistration, SpecialUserType and AccountMap.
            convert.CopyTo(false, this.ReqParameterTable, input, ret);

            return ret;
        }

    }
}
