/*
 * Converts an application-message application-delete request into the sequence-setup request by
 * having CopyValue copy its ApplicationRegistration member through a one-row path table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using AppReq = DRADEVIO.OpenAPISDK.MessageSetup4_2Library;
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// ValueTableパラメータ
        /// </summary>
        private string[,] ReqParameterTable = {
                 {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"}};

        /// <summary>
        /// アプリケーション設定削除パラメータを取得します。
        /// </summary>
        /// <param name="input">アプリケーションメッセージのアプリケーション設定削除要求パラメータ</param>
        /// <returns>シーケンスの設定ライブラリのアプリケーション設定削除要求パラメータ</returns>
        public ReqSdk.Define.ReqDeleteApplicationNS.ReqDeleteApplication
            ToReqSdkIF(AppReq.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication input)
        {
            ReqSdk.Define.ReqDeleteApplicationNS.ReqDeleteApplication output;

            // A new request and a new CopyValue are created on each call, so no conversion sees
            // another's state.
            output = new ReqSdk.Define.ReqDeleteApplicationNS.ReqDeleteApplication();
            CopyValue cp = new CopyValue();
            // The table's left path names the input type and the right path names the output type.
            // Both end in ApplicationRegistration.
            cp.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
