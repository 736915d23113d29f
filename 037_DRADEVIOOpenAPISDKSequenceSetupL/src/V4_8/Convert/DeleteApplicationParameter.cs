/*
 * Turns an application-side request to delete application authentication information into the SDK
 * request object. The one-row table maps only ApplicationRegistration, from the application-side
 * path (column 0) to the SDK path (column 1). ToReqSdkIF passes the table, the input and a new
 * request to CopyValue.CopyTo. The declared [1, 2] size must match the initializer's row count to
 * compile.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// アプリケーション認証情報削除要求
    /// </summary>
    internal class DeleteApplicationParameter
    {
        /// <summary>リクエストパラメータ項目</summary>
        private string[,] ReqParameterTable = new string[1, 2]
         {
                 {
                    "AppReqExtDeleteApplication.ApplicationRegistration", //[0:AppRextパラメータ名]
                    "ReqDeleteApplication.ApplicationRegistration"//[1:SDKパラメータ名]
                 
                 }
      };

        /// <summary>
        /// 入力値をリクエスト情報に設定する
        /// </summary>
        /// <param name="input">入力値</param> 
        /// <returns>出力値</returns>
        public ReqDeleteApplication ToReqSdkIF(AppReqExtDeleteApplication input)
        {
            // A new request is created on every call; this method sets none of its fields directly
            // and relies on the copy below.
            ReqDeleteApplication Output = new ReqDeleteApplication();

            // APプログラムからSDKパラメータへの値のコピー
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, Output);
            // Returns the request as filled by CopyTo; this method assigns nothing for a field
            // without a table row.
            return Output;
        }
    }
}
