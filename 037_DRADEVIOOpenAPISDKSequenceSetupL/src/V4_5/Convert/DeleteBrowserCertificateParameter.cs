/*
 * Converts an AppReqExtDeleteBrowserCertificate message from MessageSetup4_5Library into a new
 * ReqDeleteBrowserCertificate request. ToReqSdkIF hands a one-row name table, built in the
 * constructor, to CopyValue.CopyTo with the input and the new output.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// DeleteBrowserCertificateParameter
    /// </summary>
    internal class DeleteBrowserCertificateParameter
    {
        private string[,] ReqParameterTable;
        /// <summary>
        /// DeleteBrowserCertificateParameter
        /// </summary>
        public DeleteBrowserCertificateParameter()
        {
            // The single row pairs CertificateID on the input type with CertificateID on the
            // output type. It is the only member this conversion names.
            ReqParameterTable = new string[,] { 
            {"AppReqExtDeleteBrowserCertificate.CertificateID",
             "ReqDeleteBrowserCertificate.CertificateID"},
            };
        }

        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtDeleteBrowserCertificate</param>
        /// <returns>ReqDeleteBrowserCertificate</returns>
        public SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate ToReqSdkIF(
    MessageSetup4_5Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate input)
        {
            SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate output = new SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate();
            CopyValue copy = new CopyValue();
            // This CopyTo call is the method's only fill step.
            copy.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
