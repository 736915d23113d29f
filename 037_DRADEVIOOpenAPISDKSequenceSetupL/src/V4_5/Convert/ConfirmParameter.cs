/*
 * Converts the extended confirm request into the library's request object through a three-row
 * table of path pairs. The constructor fills the table, and ToReqSdkIF gives it to CopyValue along
 * with the input and a new output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class ConfirmParameter
    {
        private string[,] ReqParameterTable;

        #region public function
        /// <summary>
        /// Constructor
        /// </summary>
        public ConfirmParameter()
        {
            // The session, registration and item paths are mapped to members with the same names
            // on the output type.
            string[,] ReqParameterTable = {
											   {"AppReqExtConfirm.Session","ReqConfirm.Session"},
											   {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
											   {"AppReqExtConfirm.Item","ReqConfirm.Item"}
										 	   };
            // The this qualifier is needed because the local has the same name as the field.
            this.ReqParameterTable = ReqParameterTable;
        }

		/// <summary>
		/// Convert to ConfirmReqIF
		/// </summary>
		/// <param name="input">ConfirmParameter Value</param>
		/// <returns>ConfirmReqIF</returns>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm ToReqSdkIF(MessageSetup4_5Library.Define.AppReqExtConfirmNS.AppReqExtConfirm input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm();
			CopyValue copyTo = new CopyValue();
			// Members of the output that are not in the table are not named in this call.
			copyTo.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
        #endregion
    }
}
