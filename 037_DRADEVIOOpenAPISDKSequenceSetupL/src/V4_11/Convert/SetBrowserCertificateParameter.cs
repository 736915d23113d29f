/*
 * Builds an SDK ReqSetBrowserCertificate from an AppReqExtSetBrowserCertificate request of this
 * namespace. The constructor fills a four-row path table. ToReqSdkIF creates a new
 * ReqSetBrowserCertificate, hands it with the input and the table to CopyValue.CopyTo, and returns
 * it.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppResExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate
    //
    internal class SetBrowserCertificateParameter
    {
        /// <summary>
        /// Column 0 is the input member path and column 1 the output member path; set once in the
        /// constructor and read by every ToReqSdkIF call.
        /// </summary>
        string[,] ReqParameterTable;

        public SetBrowserCertificateParameter()
        {
            // ReqParameter
            {
                // CertificateType, Password, FileName and theSignedForm each keep their name on
                // both sides; four rows make string[4,2].
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate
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
        /// The returned object is the one made here, after CopyTo has worked on it.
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
