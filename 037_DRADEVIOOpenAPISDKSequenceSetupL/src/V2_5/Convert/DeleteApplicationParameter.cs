using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// Converts the application-side delete request into the message-side delete request through a
    /// name table.
    /// </summary>
    class DeleteApplicationParameter
    {
        /// <summary>
        /// Set once in the constructor and read on every conversion.
        /// </summary>
        string[,] ReqParameterTable = null;

        /// <summary>
        /// [Constructor] The constructor to generate an instance of the DeleteApplication class.
        /// </summary>
        public DeleteApplicationParameter()
        {
            // Left column is the input member path, right the output member path, each prefixed
            // with its type name; only the application registration is listed.
            string[,] _parameter_table = {
                                            {"AppReqExtDeleteApplication.ApplicationRegistration",	"ReqDeleteApplication.ApplicationRegistration"	}
            };
            ReqParameterTable = _parameter_table;
        }

        #region Mapping
        /// <summary>
        /// A function to map the values of the data structure in deleteapplication operation (data structure for the application) to the data structures in deleteapplicationinfo operation (data structure for the message). 
        /// </summary>
        /// <param name="input">Data structure for deleteapplication operation</param>
        /// <returns>Data structure for deleteapplicationinfo operation</returns>
        public ReqDeleteApplication ToReqSdkIF(
            AppReqExtDeleteApplication input)
        {
            // A new output object per call, so each call returns its own request.
            ReqDeleteApplication _output =new ReqDeleteApplication();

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
