/*
 * Converts a 4.10 extended delete-browser-certificate request into ReqDeleteBrowserCertificate.
 * Only CertificateID is carried across, through a one-row table passed to CopyValue.CopyTo.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS;

using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define;



namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class DeleteBrowserCertificateParameter
    {
        string[,] ReqParameterTable;

        public DeleteBrowserCertificateParameter()
        {
            ReqParameterTable = new string[,] {
                {"AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID"}
            };
        }

        /// <summary>
        /// The input goes to CopyTo as given, and this method neither tests it for null nor checks
        /// the CertificateID value.
        /// </summary>
        public ReqDeleteBrowserCertificate ToReqSdkIF(AppReqExtDeleteBrowserCertificate input)
        {
            ReqDeleteBrowserCertificate ReqData = new ReqDeleteBrowserCertificate();
            CopyValue CopyValue = new CopyValue();

            //設定
            CopyValue.CopyTo(false, ReqParameterTable, input, ReqData);

            //終了
            return ReqData;
        }
    }
}
