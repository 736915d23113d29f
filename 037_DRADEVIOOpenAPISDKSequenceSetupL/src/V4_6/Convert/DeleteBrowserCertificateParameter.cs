/*
 * Turns an application-side delete-browser-certificate request into the SDK request type. It
 * creates a new output object and hands CopyValue a fixed table of member names, the input and
 * that output.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtDeleteBrowserCertificateNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS;
    using System;
    using System.Runtime.CompilerServices;

    internal class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// This table has a single row: the source member path comes first and the destination path
        /// second. The names are plain strings, so renaming CertificateID on either type also needs
        /// an edit here.
        /// </summary>
        private string[,] ReqParameterTable = new string[,] { { "AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID" } };

        public ReqDeleteBrowserCertificate ToReqSdkIF(AppReqExtDeleteBrowserCertificate input)
        {
            ReqDeleteBrowserCertificate output = new ReqDeleteBrowserCertificate();
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
