/*
 * Converts an application-message request that registers a browser application certificate into
 * the sequence-setup request. CopyValue fills a new request from a four-row table that pairs
 * ApplicationRegistration, Password, FileName and theSignedForm on the input with the same-named
 * members on the output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using AppReq = DRADEVIO.OpenAPISDK.MessageSetup4_8Library;
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// ValueTableパラメータ
        /// </summary>
        private string[,] ReqParameterTable = {
                 {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                 {"AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"},
                 {"AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"},
                 {"AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"}};

        /// <summary>
        /// ブラウザ用アプリケーション証明書登録パラメータを取得します。
        /// </summary>
        /// <param name="input">アプリケーションメッセージのブラウザ用アプリケーション証明書登録要求パラメータ</param>
        /// <returns>シーケンスの設定ライブラリのブラウザ用アプリケーション証明書登録要求パラメータ</returns>
        public ReqSdk.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate ToReqSdkIF(AppReq.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate input)
        {
            ReqSdk.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate output;

            // Output and CopyValue are created on each call, so two conversions never share a
            // request object.
            output = new ReqSdk.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate();
            CopyValue cp = new CopyValue();
            // The request holds exactly what CopyTo sets from these four rows. Nothing is added
            // after the copy.
            cp.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
