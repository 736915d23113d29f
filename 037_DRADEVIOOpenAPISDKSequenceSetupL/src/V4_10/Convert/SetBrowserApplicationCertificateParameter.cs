/*
 * Converts an AppReqExtSetBrowserApplicationCertificate message from MessageSetup4_10Library into
 * a new ReqSetBrowserApplicationCertificate request. The constructor builds a four-row name table,
 * and ToReqSdkIF hands it with the input and a fresh output to CopyValue.CopyTo. Each call uses
 * its own CopyValue and output object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// SetBrowserApplicationCertificateParameter
    /// </summary>
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// The constructor writes this table once, and ToReqSdkIF only reads it.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// SetBrowserApplicationCertificateParameter
        /// </summary>
        public SetBrowserApplicationCertificateParameter()
        {
            // The rows pair ApplicationRegistration, Password, FileName and theSignedForm on the
            // input type with the same-named members on the output type. A member left out of this
            // table is not named to CopyTo at all.
            ReqParameterTable = new string[,] { 
            {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration",
             "ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
            {"AppReqExtSetBrowserApplicationCertificate.Password",
             "ReqSetBrowserApplicationCertificate.Password"},
            {"AppReqExtSetBrowserApplicationCertificate.FileName",
             "ReqSetBrowserApplicationCertificate.FileName"},
            {"AppReqExtSetBrowserApplicationCertificate.theSignedForm",
             "ReqSetBrowserApplicationCertificate.theSignedForm"},
            };
        }

        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtSetBrowserApplicationCertificate</param>
        /// <returns>ReqSetBrowserApplicationCertificate</returns>
        public SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate ToReqSdkIF(
    MessageSetup4_10Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate input)
        {
            SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate output = new SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate();
            CopyValue copy = new CopyValue();
            // CopyTo with this table is the only step that fills the output.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
