/*
 * Turns an application-side request for the browser connection authentication key certificate into
 * the SDK request object. The table has a single row, so ApplicationRegistration is the only path
 * this converter maps, from the application side (column 0) to the SDK side (column 1). ToReqSdkIF
 * passes the table, the input and a new request to CopyValue.CopyTo. The declared [1, 2] size must
 * match the initializer's row count to compile.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// ブラウザ接続用認証鍵証明書取得要求
    /// </summary>
    internal class GetBrowserApplicationCertificateParameter
    {
        /// <summary>リクエストパラメータ項目</summary>
        private string[,] ReqParameterTable = new string[1, 2]
         {
                 {
                    "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", //[0:AppRextパラメータ名]
                    "ReqGetBrowserApplicationCertificate.ApplicationRegistration"//[1:SDKパラメータ名]
                 
                 }
      };

        /// <summary>
        /// 入力値をリクエスト情報に設定する
        /// </summary>
        /// <param name="input">入力値</param> 
        /// <returns>出力値</returns>
        public ReqGetBrowserApplicationCertificate ToReqSdkIF(AppReqExtGetBrowserApplicationCertificate input)
        {
            // A new request per call; this method does not set any of its fields itself, leaving
            // that to the copy below.
            ReqGetBrowserApplicationCertificate Output = new ReqGetBrowserApplicationCertificate();

            // APプログラムからSDKパラメータへの値のコピー
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, Output);
            // Returns the request filled by CopyTo; any field without a row in the table is
            // assigned nothing here.
            return Output;
        }
    }
}
