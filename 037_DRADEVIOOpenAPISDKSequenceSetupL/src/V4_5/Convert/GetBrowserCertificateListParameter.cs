/*
 * Converts an AppReqExtGetBrowserCertificateList message from MessageSetup4_5Library into a new
 * ReqGetBrowserCertificateList request. The constructor builds a one-row name table, and
 * ToReqSdkIF passes it with the input and a fresh output to CopyValue.CopyTo.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// GetBrowserCertificateListParameter
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        private string[,] ReqParameterTable;
        /// <summary>
        /// GetBrowserCertificateListParameter
        /// </summary>
        public GetBrowserCertificateListParameter()
        {
            // The single row pairs CertificateType on the input type with CertificateType on the
            // output type. To carry another member across, a row for it would be added here.
            ReqParameterTable = new string[,] { 
            {"AppReqExtGetBrowserCertificateList.CertificateType",
             "ReqGetBrowserCertificateList.CertificateType"},
            };
        }

        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtGetBrowserCertificateList</param>
        /// <returns>ReqGetBrowserCertificateList</returns>
        public SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList ToReqSdkIF(
    MessageSetup4_5Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList input)
        {
            SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList output = new SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList();
            CopyValue copy = new CopyValue();
            // CopyTo with this table is the only fill step, run on a CopyValue made for this call.
            copy.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
