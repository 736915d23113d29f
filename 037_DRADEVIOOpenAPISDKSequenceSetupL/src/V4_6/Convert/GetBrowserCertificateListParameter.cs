/*
 * Turns an application-side browser server certificate list request into the SDK request object.
 * The one-row table maps only CertificateType, from the application-side path (column 0) to the
 * SDK path (column 1). ToReqSdkIF passes the table, the input and a new request to
 * CopyValue.CopyTo. The declared [1, 2] size has to equal the initializer's row count for the code
 * to compile.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// ブラウザサーバ証明書一覧取得要求
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>リクエストパラメータ項目</summary>
        private string[,] ReqParameterTable = new string[1, 2]
         {
                 {
                    "AppReqExtGetBrowserCertificateList.CertificateType", //[0:AppRextパラメータ名]
                    "ReqGetBrowserCertificateList.CertificateType"//[1:SDKパラメータ名]
                 
                 }
      };

        /// <summary>
        /// 入力値をリクエスト情報に設定する
        /// </summary>
        /// <param name="input">入力値</param> 
        /// <returns>出力値</returns>
        public ReqGetBrowserCertificateList ToReqSdkIF(AppReqExtGetBrowserCertificateList input)
        {
            // Each call gets its own request object, and its values come only from the copy below.
            ReqGetBrowserCertificateList Output = new ReqGetBrowserCertificateList();

            // APプログラムからSDKパラメータへの値のコピー
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, Output);
            // Returns the request filled by CopyTo; this method assigns no field that lacks a
            // table row.
            return Output;
        }
    }
}
