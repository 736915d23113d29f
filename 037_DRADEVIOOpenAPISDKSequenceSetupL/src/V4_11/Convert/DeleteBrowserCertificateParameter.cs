/*
 * Converts an application-message browser-certificate delete request into the sequence-setup
 * request by copying its certificate ID through CopyValue, using a one-row path table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using AppReq = DRADEVIO.OpenAPISDK.MessageSetup4_11Library;
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// ValueTableパラメータ
        /// </summary>
        private string[,] ReqParameterTable = {
                 {"AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID"}};
        
        /// <summary>
        /// ブラウザー証明書削除パラメータを取得します。
        /// </summary>
        /// <param name="input">アプリケーションメッセージのブラウザー証明書削除要求パラメータ</param>
        /// <returns>シーケンスの設定ライブラリのブラウザー証明書削除要求パラメータ</returns>
        public ReqSdk.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate
            ToReqSdkIF(AppReq.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate input)
        {
            ReqSdk.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate output;

            // Each call creates its own request and its own CopyValue, so no state carries over
            // between conversions.
            output = new ReqSdk.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate();
            CopyValue cp = new CopyValue();
            // The single row maps AppReqExtDeleteBrowserCertificate.CertificateID to
            // ReqDeleteBrowserCertificate.CertificateID. Any further member would need its own
            // row.
            cp.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
