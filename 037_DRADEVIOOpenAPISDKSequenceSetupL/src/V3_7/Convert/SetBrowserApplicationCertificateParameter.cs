/*
 * Builds an SDK ReqSetBrowserApplicationCertificate from an
 * AppReqExtSetBrowserApplicationCertificate request. The constructor writes four member pairs into
 * a path table: ApplicationRegistration, Password, FileName and theSignedForm. ToReqSdkIF then
 * creates a new output object, gives it, the input and the table to CopyValue.CopyTo, and returns
 * it.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppResExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate
    //
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Column 0 holds the input path and column 1 the output path; each carries as its prefix
        /// the class named in the matching header comment of the array.
        /// </summary>
        string[,] ReqParameterTable;

        public SetBrowserApplicationCertificateParameter()
        {
            // ReqParameter
            {
                // Four rows, so string[4,2]; every member keeps its name on both sides,
                // theSignedForm included.
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate
                     //  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate
                        {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration",        "ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                        {"AppReqExtSetBrowserApplicationCertificate.Password",                       "ReqSetBrowserApplicationCertificate.Password"},
                        {"AppReqExtSetBrowserApplicationCertificate.FileName",                       "ReqSetBrowserApplicationCertificate.FileName"},
                        {"AppReqExtSetBrowserApplicationCertificate.theSignedForm",                  "ReqSetBrowserApplicationCertificate.theSignedForm"},
                    };
                ReqParameterTable = work;
            }
        }

        /// <summary>
        /// Each call starts from a new output object, so no output object carries over from an
        /// earlier conversion; the object comes back after CopyTo has run.
        /// </summary>
        public ReqSetBrowserApplicationCertificate ToReqSdkIF(AppReqExtSetBrowserApplicationCertificate input)
        {
            // Make the SDK IF for the request.
            ReqSetBrowserApplicationCertificate sdkreq_out = new ReqSetBrowserApplicationCertificate();

            // Copy it.
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdkreq_out);

            return sdkreq_out;
        }               
    }
}
