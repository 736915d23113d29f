/*
 * Produces a new ReqGetBrowserCertificateList for an AppReqExtGetBrowserCertificateList request
 * from MessageSetup4_7 by handing CopyValue.CopyTo a one-row table of member-path pairs, the input
 * and the new output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// ReqSdkIFパラメータテーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// The single row pairs "AppReqExtGetBrowserCertificateList.CertificateType" in column 0
        /// with "ReqGetBrowserCertificateList.CertificateType" in column 1, so CertificateType is
        /// the only member named.
        /// </summary>
        public GetBrowserCertificateListParameter()
        {
            //0:DRADEVIO.OpenAPISDK.MessageSetup4.7Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList
            //1:DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList
            string[,] ReqTmp = {{"AppReqExtGetBrowserCertificateList.CertificateType","ReqGetBrowserCertificateList.CertificateType"}};
            ReqParameterTable = ReqTmp;
        }


        public ReqGetBrowserCertificateList ToReqSdkIF(AppReqExtGetBrowserCertificateList input)
        {
            ReqGetBrowserCertificateList output = new ReqGetBrowserCertificateList();
            CopyValue CopyObj = new CopyValue();
            bool BaseType = false;
            // Each call returns its own output, while the table is shared across calls.
            CopyObj.CopyTo(BaseType, ReqParameterTable, input, output);

            return output;
        }
    }
}
