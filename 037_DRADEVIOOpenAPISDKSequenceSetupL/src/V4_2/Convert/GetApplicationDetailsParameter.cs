/*
 * Converts the extended application request for getting application details into the library's
 * request object. The constructor stores a one-row table of paths, and ToReqSdkIF passes it to
 * CopyValue together with a new output object, which it returns.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class GetApplicationDetailsParameter
    {
        private string[,] ReqParameterTable;

        #region public function
        /// <summary>
        /// Constructor
        /// </summary>
        public GetApplicationDetailsParameter()
        {
            // The left column starts with the input type's name and the right with the output
            // type's name, so each row pairs a source path with a target path.
            string[,] ReqParameterTable = {
											   		{"AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration"}
										 	   };
            // The local array hides the field, so the this qualifier is what stores the table on
            // the instance.
            this.ReqParameterTable = ReqParameterTable;
        }

		/// <summary>
		/// Convert to GetApplicationDetailsReqIF
		/// </summary>
		/// <param name="input">GetApplicationDetailsParameter Value</param>
		/// <returns>GetApplicationDetailsReqIF</returns>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails ToReqSdkIF(MessageSetup4_2Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails();
			CopyValue copyTo = new CopyValue();
			copyTo.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
        #endregion
    }
}
