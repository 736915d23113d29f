/*
 * Converts an SDK language-data set request into the library's ReqSetLanguageData. Its table has
 * four rows, SpecifiedLanguage, ControlList, Screen and ScreenList, each mapping an
 * AppReqExtSetLanguageData path to the same member under ReqSetLanguageData. ToReqSdkIF gives the
 * table, the input and a new target to CopyValue.CopyTo and returns the target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.SetupLibraryService;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// 言語データ情報設定Reqクラス変換
    /// </summary>
    class SetLanguageDataParameter
    {

        /// <summary>
        /// 変換対応表
        /// </summary>
        private string[,] ReqParameterTable =
        {
             { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },          //指定言語
             { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },          //項目一覧
             { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },          //画面
             { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }          //画面一覧
        };

        /// <summary>
        /// デフォルトコンストラク
        /// </summary>
        public SetLanguageDataParameter()
        {
        }

        /// <summary>
        /// SDK言語データ情報設定Reqを「言語データ設定」のReqクラスへ変換
        /// </summary>
        /// <param name="input">SDK言語データ情報設定Reqの入力パラメータ</param>
        /// <returns>「言語データ設定」のReqパラメータ</returns>
        public SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData ToReqSdkIF(
            MessageSetup4_2Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData input)
        {
            // Created per call, so each conversion fills its own object.
            SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData ret =
                new SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData();

            CopyValue convert = new CopyValue();
            // Every converter in this set passes the same false flag and argument order. Only the
            // rows of the table differ between them.
            convert.CopyTo(false, this.ReqParameterTable, input, ret);

            return ret;
        }

    }
}
