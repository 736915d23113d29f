/*
 * Turns an application-side get-account-map request into the SDK request object. A two-row name
 * table maps the registration and special-user-type paths, application side in column 0 and SDK
 * side in column 1. ToReqSdkIF hands it to CopyValue.CopyTo along with the input and a new
 * request. The declared [2, 2] size must match the initializer's two rows to compile.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// アカウントメーター情報取得要求
    /// </summary>
    internal class GetAccountMapParameter
    {
        /// <summary>リクエストパラメータ項目</summary>
        private string[,] ReqParameterTable = new string[2, 2]
         {
                 {
                    "AppReqExtGetAccountMap.ApplicationRegistration", //[0:AppRextパラメータ名]
                    "ReqGetAccountMap.ApplicationRegistration"//[1:SDKパラメータ名]
                 
                 },
                 {
                    "AppReqExtGetAccountMap.SpecialUserType", //[0:AppRextパラメータ名]
                    "ReqGetAccountMap.SpecialUserType"//[1:SDKパラメータ名]
                 
                 }
      };

        /// <summary>
        /// 入力値をリクエスト情報に設定する
        /// </summary>
        /// <param name="input">入力値</param> 
        /// <returns>出力値</returns>
        public ReqGetAccountMap ToReqSdkIF(AppReqExtGetAccountMap input)
        {
            // Each call builds its own request, and this method fills it only through the copy
            // below.
            ReqGetAccountMap Output = new ReqGetAccountMap();

            // APプログラムからSDKパラメータへの値のコピー
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, Output);
            // Returns the request as filled by CopyTo; a field needs a row in the table to be set
            // by this method.
            return Output;
        }
    }
}
