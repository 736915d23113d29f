using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// Class for converting of DeleteBrowserCertificate version 4.9.0
    /// </summary>
    class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// Filled once by the constructor and only read afterwards, so every ToReqSdkIF call on
        /// this instance uses the same rows.
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// Constructor
        /// </summary>
        public DeleteBrowserCertificateParameter()
        {
            {

                // Each row names a member on AppReqExtDeleteBrowserCertificate (left) and the
                // matching member on ReqDeleteBrowserCertificate (right). Only CertificateID is
                // listed.
                string[,] ParameterTable =
                {
                    {"AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID"},
                };

                ReqParameterTable = ParameterTable;
            }
        }
        /// <summary>
        /// Convert parameter from SDK Request on Application to SDK Request on OpenAPI
        /// </summary>
        /// <param name="input">SDK Request on Application</param>
        /// <returns>SDK Request on OpenAPI</returns>
        public ReqDeleteBrowserCertificate ToReqSdkIF(AppReqExtDeleteBrowserCertificate input)
        {
            var output = new ReqDeleteBrowserCertificate();
            var convertManager = new CopyValue();

            convertManager.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
