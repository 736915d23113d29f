/*
 * Converts a MessageSetup4_8Library AppReqExtDeleteBrowserCertificate into a
 * ReqDeleteBrowserCertificate by passing CopyValue.CopyTo a one-row name table, the input and a
 * new output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Design;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class DeleteBrowserCertificateParameter
    {
        private string[,] ReqParameterTable;

        public DeleteBrowserCertificateParameter()
        {
            // The single row names only CertificateID, so that is the only pair handed to CopyTo.
            ReqParameterTable = new string[1, 2]{
                                { "AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID" }};
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate();
            CopyValue copyValue = new CopyValue();
            // Each call builds its own CopyValue before copying.
            copyValue.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
