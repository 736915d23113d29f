/*
 * Converts the extended browser application certificate request into the library's request object.
 * The constructor builds a one-row table that maps the registration member, and each ToReqSdkIF
 * call hands that table, the input and a new output object to CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class GetBrowserApplicationCertificateParameter
    {
        private string[,] ReqParameterTable;

        #region public function
        /// <summary>
        /// Constructor
        /// </summary>
        public GetBrowserApplicationCertificateParameter()
        {
            // The table lists only the registration entry, so no other member of the input is
            // named for copying here.
            string[,] ReqParameterTable = {
											   		{"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration","ReqGetBrowserApplicationCertificate.ApplicationRegistration"}
										 	   };
            // Without this qualifier the assignment would target the local, and ToReqSdkIF would
            // find the field null.
            this.ReqParameterTable = ReqParameterTable;
        }

		/// <summary>
		/// Convert to GetBrowserApplicationCertificateReqIF
		/// </summary>
		/// <param name="input">GetBrowserApplicationCertificateParameter Value</param>
		/// <returns>GetBrowserApplicationCertificateReqIF</returns>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate ToReqSdkIF(MessageSetup4_2Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate input)
		{
			// A new output object is made on each call, so results from earlier calls are not
			// shared.
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate();
			CopyValue copyTo = new CopyValue();
			// The false argument and the table go unchanged to CopyValue, which gets its own new
			// instance on each call.
			copyTo.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
        #endregion
    }
}
