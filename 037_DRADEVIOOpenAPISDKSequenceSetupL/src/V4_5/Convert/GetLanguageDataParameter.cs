/*
 * Converts an SDK language-data get request from MessageSetup4_5Library into the library's
 * ReqGetLanguageData. The table has a single row that maps SpecifiedLanguage across. ToReqSdkIF
 * passes it, with the input and a new target, to CopyValue.CopyTo before returning the target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.SetupLibraryService;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// 言語データ情報取得Reqクラス変換
    /// </summary>
    class GetLanguageDataParameter
    {

        /// <summary>
        /// 変換対応表
        /// </summary>
        private string[,] ReqParameterTable =
        {
             { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" }          //指定言語
        };

        /// <summary>
        /// デフォルトコンストラク
        /// </summary>
        public GetLanguageDataParameter()
        {
        }

        /// <summary>
        /// SDK言語データ情報取得Reqを「言語データ取得」のReqクラスへ変換
        /// </summary>
        /// <param name="input">SDK言語データ情報取得Reqの入力パラメータ</param>
        /// <returns>「言語データ取得」のReqパラメータ</returns>
        public SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData ToReqSdkIF(
            MessageSetup4_5Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData input)
        {
            SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData ret =
                new SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData();

            CopyValue convert = new CopyValue();
            // Only SpecifiedLanguage is listed, so it is the only member named for copying. Any
            // other input member falls outside this table.
            convert.CopyTo(false, this.ReqParameterTable, input, ret);

            return ret;
        }

    }
}
