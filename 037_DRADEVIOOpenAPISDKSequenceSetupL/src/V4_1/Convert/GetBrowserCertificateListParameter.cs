/*
 * Converts a version 4.1 AppReqExtGetBrowserCertificateList into a ReqGetBrowserCertificateList.
 * The table's single row names CertificateType on both sides, and CopyValue.CopyTo fills a new
 * output.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// Built in the constructor, so each instance has its own array. The left column begins
        /// with the input type name and the right with the output type name.
        /// </summary>
        private string[,] ReqParameterTable;

        public GetBrowserCertificateListParameter()
        {
            string[,] parameterTable = {
                                        {"AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType"}
                                       };

            ReqParameterTable = parameterTable;
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
