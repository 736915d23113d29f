using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// Converts the application-side icon request into the message-side icon request through a name
    /// table.
    /// </summary>
    class GetIconParameter
    {
        /// <summary>
        /// Set once in the constructor and read on every conversion.
        /// </summary>
        string[,] ReqParameterTable = null;

        /// <summary>
        /// [Constructor] The constructor to generate an instance of the GetIconParameter class.
        /// </summary>
        public GetIconParameter()
        {
            // Three rows pair input paths (left) with output paths (right): the application
            // registration, the icon type and the icon. Adding a member to either side means
            // adding a row with both type-prefixed paths.
            string[,] _parameter_table = {
                                            {"AppReqExtGetIcon.ApplicationRegistration","ReqGetIcon.ApplicationRegistration" },
                                            {"AppReqExtGetIcon.IconType"               ,"ReqGetIcon.IconType"                },
                                            {"AppReqExtGetIcon.Icon"                   ,"ReqGetIcon.Icon"                   }
                                         };
            ReqParameterTable = _parameter_table;
        }

        #region Mapping
        /// <summary>
        /// A function to map the values of the data structure in geticon operation (data structure for the application) to the data structures in geticon operation (data structure for the message). 
        /// </summary>
        /// <param name="input">Data structure for geticon operation</param>
        /// <returns>Data structure for geticon operation</returns>
        public ReqGetIcon ToReqSdkIF(
            AppReqExtGetIcon input)
        {
            // A new output object per call, so each call returns its own request.
            ReqGetIcon _output =new ReqGetIcon();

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
