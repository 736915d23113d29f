/*
 * Converts an AppReqExtSetBrowserApplicationCertificate request from MessageSetup4_5Library into a
 * new ReqSetBrowserApplicationCertificate. ToReqSdkIF creates the output, passes the four-row name
 * table, the input and the output to CopyValue.CopyTo with false as the first argument, and
 * returns the output object.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS;
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library;
using LogDefault = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Log.LogDefault;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Rows cover ApplicationRegistration, Password, FileName and theSignedForm. Each
        /// right-hand name keeps the left-hand member name, including the lower-case start of
        /// theSignedForm. Renaming a member on either request type therefore means editing the
        /// matching string here.
        /// </summary>
        string[,] ReqParameterTable = new string[,]{
			{"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
			{"AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"},
			{"AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"},
			{"AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"}
		};
        public SetBrowserApplicationCertificateParameter ()
        {
        }

        public ReqSetBrowserApplicationCertificate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate input)
        {
            ReqSetBrowserApplicationCertificate output = new ReqSetBrowserApplicationCertificate();

            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
