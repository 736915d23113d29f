/*
 * Converts a MessageSetup 4.7 AppReqExtGetBrowserApplicationCertificate request into the
 * SequenceSetup ReqGetBrowserApplicationCertificate type. ToReqSdkIF creates an empty target and
 * passes it, the input and a one-row path table to CopyValue.CopyTo, then returns the target.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using ReqGetBrowserApplicationCertificateNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// 置換後の値でReqSdkについての、置換後のバリューを宣言します。
        /// </summary>
        string[,] ReqParameterTable = new string[,]{
            //搭載アプリケーション（登録情報）
            {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration"},
        };

        /// <summary>
        /// MessageSetup側からSequenceSetup側へ変換する
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>変換先</returns>
        public ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate input)
        {
            // A new target is built on every call, so nothing carries over between conversions.
            ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate output = new ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate();
            CopyValue copyval = new CopyValue();

            // The first argument is false in this call.
            copyval.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
