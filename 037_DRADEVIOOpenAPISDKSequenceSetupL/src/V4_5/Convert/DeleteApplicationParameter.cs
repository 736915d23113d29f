/*
 * Converts the extended delete application request into the library's request object. The table
 * maps one registration path, and ToReqSdkIF passes it to CopyValue to fill a new output object.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class DeleteApplicationParameter
    {
        private string[,] ReqParameterTable;

        #region public function
        /// <summary>
        /// Constructor
        /// </summary>
        public DeleteApplicationParameter()
        {
            // The row's first path starts with the input type's name and its second with the
            // output type's name, which matches the order of input and output in the CopyTo call.
            string[,] ReqParameterTable = {
												   		{"AppReqExtDeleteApplication.ApplicationRegistration","ReqDeleteApplication.ApplicationRegistration"}
												 	   };
            // The local hides the field, so this stores the table for later ToReqSdkIF calls.
            this.ReqParameterTable = ReqParameterTable;
        }

		/// <summary>
		/// Convert to DeleteApplicationReqIF
		/// </summary>
		/// <param name="input">DeleteApplicationParameter Value</param>
		/// <returns>DeleteApplicationReqIF</returns>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication ToReqSdkIF(MessageSetup4_5Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication();
			CopyValue copyTo = new CopyValue();
			// The table is the same for every call from this instance, since only the constructor
			// assigns it.
			copyTo.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
        #endregion
    }
}
