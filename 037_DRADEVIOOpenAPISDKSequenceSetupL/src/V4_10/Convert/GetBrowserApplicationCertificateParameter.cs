/*
 * Builds an SDK ReqGetBrowserApplicationCertificate from an
 * AppReqExtGetBrowserApplicationCertificate request. The constructor stores a one-row path table
 * that maps ApplicationRegistration to the member of the same name. ToReqSdkIF creates the output,
 * hands it with the input and the table to CopyValue.CopyTo, and returns it.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppResExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate
    //
    internal class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Column 0 is the input path and column 1 the output path, each written as
        /// ClassName.Member.
        /// </summary>
        string[,] ReqParameterTable;

        public GetBrowserApplicationCertificateParameter()
        {
            // ReqParameter
            {
                // One row, so string[1,2]; no other member is mapped.
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate
                     //  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate
                        {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration",        "ReqGetBrowserApplicationCertificate.ApplicationRegistration"},
                    };
                ReqParameterTable = work;
            }
        }

        /// <summary>
        /// A new output and a new CopyValue are made for each call, and the output is returned once
        /// CopyTo has run.
        /// </summary>
        public ReqGetBrowserApplicationCertificate ToReqSdkIF(AppReqExtGetBrowserApplicationCertificate input)
        {
            // Make the SDK IF for the request.
            ReqGetBrowserApplicationCertificate sdkreq_out = new ReqGetBrowserApplicationCertificate();

            // Copy it.
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdkreq_out);

            return sdkreq_out;
        }               
    }
}
