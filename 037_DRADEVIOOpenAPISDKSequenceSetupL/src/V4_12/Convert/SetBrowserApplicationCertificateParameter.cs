/*
 * Converts a V4_12 AppReqExtSetBrowserApplicationCertificate into the SDK
 * ReqSetBrowserApplicationCertificate. The constructor stores a four-row table of member names,
 * and ToReqSdkIF passes that table, the input and a newly created output to CopyValue.CopyTo
 * before returning the output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    class SetBrowserApplicationCertificateParameter
    {
        private string[,] ReqParameterTable;

        public SetBrowserApplicationCertificateParameter()
        {
            // The rows pair input and output members of the same name: ApplicationRegistration,
            // Password, FileName and theSignedForm. Password goes through the same table entry as
            // the other members, with no separate handling.
            string[,] p_String_Table = {
            { "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration"
                                                        , "ReqSetBrowserApplicationCertificate.ApplicationRegistration" }
            ,
            { "AppReqExtSetBrowserApplicationCertificate.Password"
                                                        , "ReqSetBrowserApplicationCertificate.Password" }
            ,
            { "AppReqExtSetBrowserApplicationCertificate.FileName"
                                                        , "ReqSetBrowserApplicationCertificate.FileName" }
            ,
            { "AppReqExtSetBrowserApplicationCertificate.theSignedForm"
                                                        , "ReqSetBrowserApplicationCertificate.theSignedForm" }
            };
            ReqParameterTable = p_String_Table;
        }

        public ReqSetBrowserApplicationCertificate ToReqSdkIF(AppReqExtSetBrowserApplicationCertificate input)
        {
            ReqSetBrowserApplicationCertificate p_ReqSdkIF = new ReqSetBrowserApplicationCertificate();
            CopyValue p_cv = new CopyValue();
            // The false first argument is passed the same way as in the other converters in these
            // files; the output is always a new object, never the input.
            p_cv.CopyTo(false, ReqParameterTable, input, p_ReqSdkIF);
            return p_ReqSdkIF;
        }
    }
}
