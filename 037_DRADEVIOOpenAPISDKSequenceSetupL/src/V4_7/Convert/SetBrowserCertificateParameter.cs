/*
 * Converts a MessageSetup 4.7 AppReqExtSetBrowserCertificate request into a SequenceSetup
 * ReqSetBrowserCertificate by copying four same-named members through CopyValue.CopyTo. Each call
 * builds a fresh target and returns it.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using ReqSetBrowserCertificateNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class SetBrowserCertificateParameter
    {
        /// <summary>
        /// 置換後の値でReqSdkについての、置換後のバリューを宣言します。
        /// </summary>
        string[,] ReqParameterTable = new string[,]{
            //指定証明書種別
            {"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType"},
            //パスワード
            {"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"},
            //証明書ファイル名
            {"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"},
            //証明書ファイル
            {"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"},
        };

        /// <summary>
        /// MessageSetup側からSequenceSetup側へ変換する
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>変換先</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate input)
        {
            // The target starts empty, so members not covered by the table keep their defaults.
            ReqSetBrowserCertificateNS.ReqSetBrowserCertificate output = new ReqSetBrowserCertificateNS.ReqSetBrowserCertificate();
            CopyValue copyval = new CopyValue();

            // The input is passed to CopyTo with no null check here.
            copyval.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
