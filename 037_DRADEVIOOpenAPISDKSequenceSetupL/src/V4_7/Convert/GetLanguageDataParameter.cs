/*
 * Turns an application-side get-language-data request into the SDK request object. The one-row
 * table maps only SpecifiedLanguage, from the application-side path (column 0) to the SDK path
 * (column 1). ToReqSdkIF hands the table, the input and a new request to CopyValue.CopyTo. The
 * declared [1, 2] size must equal the initializer's row count for the code to compile.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// 言語情報取得要求
    /// </summary>
    internal class GetLanguageDataParameter
    {
        /// <summary>リクエストパラメータ項目</summary>
        private string[,] ReqParameterTable = new string[1, 2]
         {
                 {
                    "AppReqExtGetLanguageData.SpecifiedLanguage", //[0:AppRextパラメータ名]
                    "ReqGetLanguageData.SpecifiedLanguage"//[1:SDKパラメータ名]
                 
                 }
      };

        /// <summary>
        /// 入力値をリクエスト情報に設定する
        /// </summary>
        /// <param name="input">入力値</param> 
        /// <returns>出力値</returns>
        public ReqGetLanguageData ToReqSdkIF(AppReqExtGetLanguageData input)
        {
            // Each call creates its own request, filled only by the copy below and not by this
            // method directly.
            ReqGetLanguageData Output = new ReqGetLanguageData();

            // APプログラムからSDKパラメータへの値のコピー
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, Output);
            // Returns the request filled by CopyTo; no field lacking a table row is assigned here.
            return Output;
        }
    }
}
