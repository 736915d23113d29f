/*
 * Builds a ReqGetBrowserCertificateList from an AppReqExtGetBrowserCertificateList, and the only
 * mapped member is CertificateType. The copy itself is delegated to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class GetBrowserCertificateListParameter
    {
        // Parameter table
        private String[,] ReqParameterTable;

        public GetBrowserCertificateListParameter()
        {
            ReqParameterTable = new String[1, 2]
            {
                { "AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType" }
            };

        }

        public ReqGetBrowserCertificateList ToReqSdkIF(AppReqExtGetBrowserCertificateList input)
        {
            // A new output is made on each call, and that same object is what CopyTo receives and
            // what is returned, so separate calls never share an output.
            ReqGetBrowserCertificateList output = new ReqGetBrowserCertificateList();

            CopyValue copyUtil = new CopyValue();
            bool bIsAttribute = false;

            copyUtil.CopyTo(bIsAttribute, ReqParameterTable, input, output);

            return output;
        }
    }
}
