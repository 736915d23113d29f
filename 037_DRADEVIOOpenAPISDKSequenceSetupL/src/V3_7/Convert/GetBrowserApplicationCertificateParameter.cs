/*
 * Builds a SequenceSetupLibrary ReqGetBrowserApplicationCertificate from the
 * MessageSetup3_7Library request by copying ApplicationRegistration through CopyValue with a
 * one-row table.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// (JSON)via Webの送信/Via Webの受信データを(Web固有メッセージ)Via Web送信/Via Web受信に変換するクラス。
    /// </summary>
    class GetBrowserApplicationCertificateParameter
    {
        public GetBrowserApplicationCertificateParameter()
        {
            // CopyTo matches these first segments against the simple type names of the input and
            // output objects; a rename of either class makes the row skip silently.
            ReqParameterTable = new string[,]
            {
                {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration","ReqGetBrowserApplicationCertificate.ApplicationRegistration"},
            };
        }

        public SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate input)
        {
            SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate output = new SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate();

            Convert.CopyValue objCopy = new Convert.CopyValue();

            // The copy reads column 0 from the input and writes column 1 to the output. The
            // returned object is new on every call, and only the mapped property is filled.
            objCopy.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }

        // REQ用Table
        private string[,] ReqParameterTable;
    }
}
