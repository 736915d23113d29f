using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// The confirm parameter conversion class.
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// Set once in the constructor and read on every conversion.
        /// </summary>
        string[,] ReqParameterTable = null;

        /// <summary>
        /// Constructor of the confirm parameter conversion class.
        /// </summary>
        public ConfirmParameter()
        {
            // Three rows pair input paths (left) with output paths (right): session, application
            // registration and item. Each path starts with its type name, so renaming a type or
            // member means changing these strings to match.
            string[,] _parameter_table = {
                                            {"AppReqExtConfirm.Session",				"ReqConfirm.Session"				},
                                            {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
                                            {"AppReqExtConfirm.Item",					"ReqConfirm.Item"					}
            };
            ReqParameterTable = _parameter_table;
        }

        /// <summary>
        /// The conversion process for the data structure of the Confirm information in Application (class). 
        /// </summary>
        /// <param name="input">Data structure of the Confirm information in Application</param>
        /// <returns>Data structure of the Confirm information</returns>
        public ReqConfirm ToReqSdkIF(
            AppReqExtConfirm input)
        {
            // A new output object per call, so each call returns its own request.
            ReqConfirm _output = new ReqConfirm();

            // The process of copying the values of the data structures in Application (class) to the data structures for the messages.
            CopyValue _copyValue = new CopyValue();
            _copyValue.CopyTo(
                false,
                ReqParameterTable,
                input,
                _output);

            return _output;
        }
    }
}
