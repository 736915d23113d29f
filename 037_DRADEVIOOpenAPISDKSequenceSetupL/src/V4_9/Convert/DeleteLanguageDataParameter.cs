/*
 * Converts an SDK language-data delete request from MessageSetup4_9Library into the library's
 * ReqDeleteLanguageData. A one-row table maps SpecifiedLanguage across. ToReqSdkIF passes the
 * table, the input and a new target to CopyValue.CopyTo, then returns the target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.SetupLibraryService;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// 削除したい言語データ情報Reqクラス変換
    /// </summary>
    class DeleteLanguageDataParameter
    {

        /// <summary>
        /// 変換対応表
        /// </summary>
        private string[,] ReqParameterTable =
        {
             { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" }          //指定言語
        };

        /// <summary>
        /// デフォルトコンストラク
        /// </summary>
        public DeleteLanguageDataParameter()
        {
        }

        /// <summary>
        /// SDK言語データ削除Reqを「言語データ削除」のReqクラスへ変換
        /// </summary>
        /// <param name="input">SDK言語データ削除Reqの入力パラメータ</param>
        /// <returns>「言語データ削除」のReqパラメータ</returns>
        public SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ToReqSdkIF(
            MessageSetup4_9Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData input)
        {
            SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ret =
                new SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData();

            CopyValue convert = new CopyValue();
            // Same call shape as the other converters. Only the single SpecifiedLanguage row is
            // named for copying.
            convert.CopyTo(false, this.ReqParameterTable, input, ret);

            return ret;
        }

    }
}
