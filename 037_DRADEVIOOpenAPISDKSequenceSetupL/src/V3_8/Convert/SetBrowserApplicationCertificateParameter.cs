/*
 * Converts a version 3.8 AppReqExtSetBrowserApplicationCertificate into a
 * ReqSetBrowserApplicationCertificate. It creates an empty target and passes it, the input and a
 * fixed name table to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Rows map ApplicationRegistration, Password, FileName and theSignedForm. Each keeps its
        /// member name and only swaps the AppReqExt prefix for Req, so a member left out of this
        /// table is not named to CopyTo.
        /// </summary>
        string[,] ReqParameterTable;

        public SetBrowserApplicationCertificateParameter()
        {
            this.ReqParameterTable = new string[,]{ 
                {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"}, 
                {"AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"}, 
                {"AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"}, 
                {"AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"} }; 
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate input)
        {
            // The result object is new on every call and is returned after CopyTo, whatever that
            // call left in it.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate result = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate();
            new CopyValue().CopyTo(false, ReqParameterTable, input, result);
            return result;
        }
    }
}
