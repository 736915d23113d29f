/*
 * Turns an application-message account-map request into the sequence-setup request. It creates an
 * empty request and lets CopyValue fill it from a table of source and target member paths.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using AppReq = DRADEVIO.OpenAPISDK.MessageSetup4_1Library;
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class SetAccountMapParameter
    {
        /// <summary>
        /// ValueTableパラメータ
        /// </summary>
        private string[,] ReqParameterTable = {
                 {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"}, 
                 {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"}, 
                 {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}};

        /// <summary>
        /// アカウントマップ登録パラメータを取得します。
        /// </summary>
        /// <param name="input">アプリケーションメッセージのアカウントマップ登録要求パラメータ</param>
        /// <returns>シーケンスの設定ライブラリのアカウントマップ登録要求パラメータ</returns>
        public ReqSdk.Define.ReqSetAccountMapNS.ReqSetAccountMap ToReqSdkIF(AppReq.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap input)
        {
            ReqSdk.Define.ReqSetAccountMapNS.ReqSetAccountMap output;
            // A new request is built on every call, so callers never share an output object.
            output = new ReqSdk.Define.ReqSetAccountMapNS.ReqSetAccountMap();
            CopyValue cp = new CopyValue();
            // Each table row pairs an AppReqExtSetAccountMap member path with the ReqSetAccountMap
            // path of the same member. CopyTo receives the table with both objects, and whatever
            // it fills in is what the caller gets back.
            cp.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
