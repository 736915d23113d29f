/*
 * Maps a version 4.12 delete-browser-certificate request from the message layer onto the sequence
 * layer's request, with CopyValue using a single CertificateID pair.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    internal class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// Built in the constructor. Column 0 is rooted at the input type's name and column 1 at
        /// the output type's name.
        /// </summary>
        readonly string[,] ReqParameterTable;

        public DeleteBrowserCertificateParameter()
        {
            string[,] StringArray = {
                { "AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID" }
            };
            ReqParameterTable = StringArray;
        }

        public ReqDeleteBrowserCertificate ToReqSdkIF( AppReqExtDeleteBrowserCertificate input )
        {
            // A fresh request per call, so results from separate calls are separate objects.
            ReqDeleteBrowserCertificate reqSdkIF = new ReqDeleteBrowserCertificate();

            CopyValue CV = new CopyValue();
            CV.CopyTo(false, ReqParameterTable, input, reqSdkIF);

            return reqSdkIF;
        }
    }
}
