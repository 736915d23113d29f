using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// Converts the application-side request for application details into the message-side request
    /// through a name table.
    /// </summary>
    class GetApplicationDetailsParameter
    {
        /// <summary>
        /// Set once in the constructor and read on every conversion.
        /// </summary>
        string[,] ReqParameterTable = null;

        /// <summary>
        /// [Constructor] The constructor to generate an instance of the GetApplicationDetails class.
        /// </summary>
        public GetApplicationDetailsParameter()
        {
            // Each row pairs an input member path (left) with the output member path it goes to
            // (right); both start with the type name. This table has only the application
            // registration row.
            string[,] _parameter_table = {
                                            {"AppReqExtGetApplicationDetails.ApplicationRegistration",	"ReqGetApplicationDetails.ApplicationRegistration"	}
            };
            ReqParameterTable = _parameter_table;
        }

        #region Mapping
        /// <summary>
        /// A function to map the values of the data structure in getapplicationdetail operation (data structure for the application) to the data structures in getapplicationinfo operation (data structure for the message). 
        /// </summary>
        /// <param name="input">Data structure for getapplicationdetail operation</param>
        /// <returns>Data structure for getapplicationinfo operation</returns>
        public ReqGetApplicationDetails ToReqSdkIF(
            AppReqExtGetApplicationDetails input)
        {
            // A new output object per call, so each call returns its own request.
            ReqGetApplicationDetails _output =new ReqGetApplicationDetails();

            CopyValue _copyValue = new CopyValue();
            _copyValue.CopyTo(
                false,
                ReqParameterTable,
                input,
                _output);

            return _output;
        }
        #endregion
    }
}
