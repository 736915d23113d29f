/*
 * Builds an SDK ReqSetBrowserCertificate from an AppReqExtSetBrowserCertificate request of this
 * namespace. The constructor lists four member pairs: CertificateType, Password, FileName and
 * theSignedForm. ToReqSdkIF passes that table, the input and a new ReqSetBrowserCertificate to
 * CopyValue.CopyTo before returning the new object.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppResExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate
    //
    internal class SetBrowserCertificateParameter
    {
        /// <summary>
        /// Set once in the constructor; each row has an input member path and the output member
        /// path it maps to.
        /// </summary>
        string[,] ReqParameterTable;

        public SetBrowserCertificateParameter()
        {
            // ReqParameter
            {
                // Four rows of two give string[4,2], and each member name is the same on input and
                // output.
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate
                     //  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate
                        {"AppReqExtSetBrowserCertificate.CertificateType",        "ReqSetBrowserCertificate.CertificateType"},
                        {"AppReqExtSetBrowserCertificate.Password",               "ReqSetBrowserCertificate.Password"},
                        {"AppReqExtSetBrowserCertificate.FileName",               "ReqSetBrowserCertificate.FileName"},
                        {"AppReqExtSetBrowserCertificate.theSignedForm",          "ReqSetBrowserCertificate.theSignedForm"},
                    };
                ReqParameterTable = work;
            }
        }

        /// <summary>
        /// Needs no setup beyond construction, since the constructor always fills the table; the
        /// output object is new on every call.
        /// </summary>
        public ReqSetBrowserCertificate ToReqSdkIF(AppReqExtSetBrowserCertificate input)
        {
            // Make the SDK IF for the request.
            ReqSetBrowserCertificate sdkreq_out = new ReqSetBrowserCertificate();

            // Copy it.
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdkreq_out);

            return sdkreq_out;
        }               
    }
}
