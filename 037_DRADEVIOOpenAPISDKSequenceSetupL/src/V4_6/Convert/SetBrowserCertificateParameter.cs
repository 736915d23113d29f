/*
 * Builds a ReqSetBrowserCertificate from an AppReqExtSetBrowserCertificate by passing both, with a
 * fixed table of member-name pairs, to CopyValue.CopyTo. The table is created once in the
 * constructor and reused by every ToReqSdkIF call, and each call returns a freshly allocated
 * output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    class SetBrowserCertificateParameter
    {
        // Parameter table
        private String[,] ReqParameterTable;

        public SetBrowserCertificateParameter()
        {
            // Four rows of two columns: the left string names a member of the input type and the
            // right one the corresponding member path on the output type, differing only in the
            // type prefix.
            ReqParameterTable = new String[4, 2]
            {
              {"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType"},
              {"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"},
              {"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"},
              {"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"}
            };

        }

        public ReqSetBrowserCertificate ToReqSdkIF(AppReqExtSetBrowserCertificate input)
        {
            ReqSetBrowserCertificate output = new ReqSetBrowserCertificate();

            CopyValue copyUtil = new CopyValue();
            bool bIsAttribute = false;

            copyUtil.CopyTo(bIsAttribute, ReqParameterTable, input, output);

            return output;
        }
    }
}
