/*
 * Maps a V4_7 AppReqExtSetBrowserApplicationCertificate request onto
 * ReqSetBrowserApplicationCertificate. The constructor builds a four-row path table for
 * ApplicationRegistration, Password, FileName and theSignedForm. ToReqSdkIF passes it with the
 * input and a fresh result to CopyValue.CopyTo, then returns that result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class SetBrowserApplicationCertificateParameter
    {
        private string[,] ReqParameterTable = null;

        public SetBrowserApplicationCertificateParameter()
        {
            // FileName and theSignedForm use the same member names as the rows in the V3_7
            // certificate converter, and theSignedForm keeps its lower-case start on both sides.
            ReqParameterTable = new string[,]{

            {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration","ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
            {"AppReqExtSetBrowserApplicationCertificate.Password","ReqSetBrowserApplicationCertificate.Password"},
            {"AppReqExtSetBrowserApplicationCertificate.FileName","ReqSetBrowserApplicationCertificate.FileName"},
            {"AppReqExtSetBrowserApplicationCertificate.theSignedForm","ReqSetBrowserApplicationCertificate.theSignedForm"},

            };
        }

        
        public ReqSetBrowserApplicationCertificate ToReqSdkIF(AppReqExtSetBrowserApplicationCertificate input)
        {
            ReqSetBrowserApplicationCertificate result = new ReqSetBrowserApplicationCertificate();

            // The table is built once per instance, so repeated calls on one instance reuse it.
            new CopyValue().CopyTo(false, ReqParameterTable, input, result);
            
            return result;
        }
    }
}
