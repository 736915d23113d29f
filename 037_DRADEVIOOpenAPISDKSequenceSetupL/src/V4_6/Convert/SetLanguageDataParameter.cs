/*
 * Converts a 4.6 upper-layer AppReqExtSetLanguageData request into the library's
 * ReqSetLanguageData. The constructor builds a four-row table pairing SpecifiedLanguage,
 * ControlList, Screen and ScreenList by name on both types. ToReqSdkIF hands that table, the input
 * and a new result to CopyValue.CopyTo, then returns the result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    // Define here is the library's Define, not the Vx_y.Define namespace other files import.
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    /// <summary>
    /// 4.6版のSetLanguageDataリクエストパラメータ対応変換
    /// </summary>
    class SetLanguageDataParameter
    {
        /// <summary>
        /// リクエストパラメータの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetLanguageDataParameter()
        {
            // リクエストパラメータの対応表
            ReqParameterTable = new string[,]
            {
                // 上位層クラス名、下位層クラス名
                {"AppReqExtSetLanguageData.SpecifiedLanguage", 
                 "ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList", 
                 "ReqSetLanguageData.ControlList"},
                {"AppReqExtSetLanguageData.Screen", 
                 "ReqSetLanguageData.Screen"},
                {"AppReqExtSetLanguageData.ScreenList", 
                 "ReqSetLanguageData.ScreenList"}
            };
        }

        /// <summary>
        /// 変換メソッド
        /// </summary>
        /// <param name="input">上位層クラス</param>
        /// <returns>下位層クラス</returns>
        public Define.ReqSetLanguageDataNS.ReqSetLanguageData ToReqSdkIF(AppReqExtSetLanguageData input)
        {
            CopyValue copy = new CopyValue();
            Define.ReqSetLanguageDataNS.ReqSetLanguageData rtn = new Define.ReqSetLanguageDataNS.ReqSetLanguageData();

            // Unlike the 4.7 ChangeApplicationDetailsParameter, this method sets no flag on the
            // CopyValue before the call, so CopyTo runs with whatever values a new CopyValue has.
            copy.CopyTo(false, ReqParameterTable, input, rtn);

            return rtn;
        }       
    }
}
