/*
 * Converts a MessageSetup4_5Library AppReqExtSetBrowserCertificate into a ReqSetBrowserCertificate
 * by passing CopyValue.CopyTo a four-row name table, the input and a new output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Design;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class SetBrowserCertificateParameter
    {
        private string[,] ReqParameterTable;

        public SetBrowserCertificateParameter()
        {
            // The rows list CertificateType, Password, FileName and theSignedForm. The password
            // goes through the same table as the other members, with no separate handling here.
            // The size 4,2 must match the row count.
            ReqParameterTable = new string[4, 2]{
                                { "AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType" },
                                { "AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password" },
                                { "AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName" },
                                { "AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm" }};
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate();
            CopyValue copyValue = new CopyValue();
            // A new CopyValue is created on each call, so conversions do not share a copier
            // instance.
            copyValue.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
