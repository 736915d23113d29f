/*
 * Converts a MessageSetup4_6Library AppReqExtSetBrowserApplicationCertificate into a
 * ReqSetBrowserApplicationCertificate by passing CopyValue.CopyTo a four-row name table, the input
 * and a new output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Design;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    class SetBrowserApplicationCertificateParameter
    {
        private string[,] ReqParameterTable;

        public SetBrowserApplicationCertificateParameter()
        {
            // The rows cover ApplicationRegistration, Password, FileName and theSignedForm, and
            // the password is listed like any other member. Only these names reach CopyTo, and the
            // size 4,2 must match the row count or the initializer will not compile.
            ReqParameterTable = new string[4, 2]{
                                { "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration" },
                                { "AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password" },
                                { "AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName" },
                                { "AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm" }};
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate();
            CopyValue copyValue = new CopyValue();
            // A new CopyValue is created on each call, so each conversion uses its own copier
            // instance.
            copyValue.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
