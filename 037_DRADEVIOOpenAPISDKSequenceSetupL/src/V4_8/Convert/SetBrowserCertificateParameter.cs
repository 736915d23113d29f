using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// Class for converting of SetBrowserCertificate version 4.8.0
    /// </summary>
    class SetBrowserCertificateParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// Constructor
        /// </summary>
        public SetBrowserCertificateParameter()
        {
            {

                // Each row pairs an AppReqExtSetBrowserCertificate member (left) with the
                // ReqSetBrowserCertificate member of the same name (right). A member missing from
                // this table is never named to CopyTo, so a member added to either request also
                // needs a row here.
                string[,] ParameterTable =
                {
                    {"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType"},
                    {"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"},
                    {"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"},
                    {"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"},
                };

                ReqParameterTable = ParameterTable;
            }
        }
        /// <summary>
        /// Convert parameter from SDK Request on Application to SDK Request on OpenAPI
        /// </summary>
        /// <param name="input">SDK Request on Application</param>
        /// <returns>SDK Request on OpenAPI</returns>
        public ReqSetBrowserCertificate ToReqSdkIF(AppReqExtSetBrowserCertificate input)
        {
            // A new output is built on every call, so results of earlier calls are never shared.
            var output = new ReqSetBrowserCertificate();
            var convertManager = new CopyValue();

            convertManager.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
