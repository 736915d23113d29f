/*
 * Converts an application-message browser-certificate registration request into the sequence-setup
 * request for this namespace. CopyValue fills a new request from a four-row table covering
 * CertificateType, Password, FileName and theSignedForm, each mapped to the member of the same
 * name.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using AppReq = DRADEVIO.OpenAPISDK.MessageSetup4_9Library;
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class SetBrowserCertificateParameter
    {
        /// <summary>
        /// ValueTableパラメータ
        /// </summary>
        private string[,] ReqParameterTable = {
                 {"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType"},
                 {"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"},
                 {"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"},
                 {"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"}};

        /// <summary>
        /// ブラウザー証明書登録パラメータを取得します。
        /// </summary>
        /// <param name="input">アプリケーションメッセージのブラウザー証明書登録要求パラメータ</param>
        /// <returns>シーケンスの設定ライブラリのブラウザー証明書登録要求パラメータ</returns>
        public ReqSdk.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate ToReqSdkIF(AppReq.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate input)
        {
            ReqSdk.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate output;

            // The output is created on each call and returned once CopyTo finishes, so the caller
            // owns it.
            output = new ReqSdk.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate();
            CopyValue cp = new CopyValue();
            // To carry another member across, add a row pairing its AppReqExtSetBrowserCertificate
            // path with its ReqSetBrowserCertificate path.
            cp.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
