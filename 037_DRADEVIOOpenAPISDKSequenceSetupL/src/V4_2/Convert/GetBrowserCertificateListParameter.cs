/*
 * Converts an AppReqExtGetBrowserCertificateList message from MessageSetup4_2Library into a new
 * ReqGetBrowserCertificateList request. ToReqSdkIF passes a one-row name table to CopyValue.CopyTo
 * along with the input and a fresh output.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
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
            // output type. It is the only member this conversion names.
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
    MessageSetup4_2Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList input)
        {
            SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList output = new SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList();
            CopyValue copy = new CopyValue();
            // CopyTo with this table is the method's only fill step.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
