/*
 * Turns an application-side set-language-data request into the SDK request object. The name table
 * has four rows, mapping specified language, control list, screen and screen list. Each row's
 * column 0 names the application-side path and column 1 the SDK path. ToReqSdkIF gives the table,
 * the input and a new request to CopyValue.CopyTo. The declared [4, 2] size has to equal the
 * initializer's row count for the code to compile.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// 言語情報設定要求
    /// </summary>
    internal class SetLanguageDataParameter
    {
        /// <summary>リクエストパラメータ項目</summary>
        private string[,] ReqParameterTable = new string[4, 2]
         {
                 {
                    "AppReqExtSetLanguageData.SpecifiedLanguage", //[0:AppRextパラメータ名]
                    "ReqSetLanguageData.SpecifiedLanguage"//[1:SDKパラメータ名]
                 
                 },
                 {
                    "AppReqExtSetLanguageData.ControlList", //[0:AppRextパラメータ名]
                    "ReqSetLanguageData.ControlList"//[1:SDKパラメータ名]
                 
                 },
                 {
                    "AppReqExtSetLanguageData.Screen", //[0:AppRextパラメータ名]
                    "ReqSetLanguageData.Screen"//[1:SDKパラメータ名]
                 
                 },
                 {
                    "AppReqExtSetLanguageData.ScreenList", //[0:AppRextパラメータ名]
                    "ReqSetLanguageData.ScreenList"//[1:SDKパラメータ名]
                 
                 }
      };

        /// <summary>
        /// 入力値をリクエスト情報に設定する
        /// </summary>
        /// <param name="input">入力値</param> 
        /// <returns>出力値</returns>
        public ReqSetLanguageData ToReqSdkIF(AppReqExtSetLanguageData input)
        {
            // A fresh request per call keeps results from different calls apart; its values come
            // only from the copy below, not from code in this method.
            ReqSetLanguageData Output = new ReqSetLanguageData();

            // APプログラムからSDKパラメータへの値のコピー
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, Output);
            // Returns the request filled by CopyTo; a field with no row in the table is assigned
            // nothing here.
            return Output;
        }
    }
}
