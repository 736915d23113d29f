using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// ReqDeleteApplication Conversion class.
    /// 
    /// </summary>
    class DeleteApplicationParameter
    {
        //Input 50 / Output 132 / Input position  / Output position  / Element name (Input) / Element name (Output)
        string[,] ReqParameterTable;

        /// <summary>
        /// constructor 
        /// </summary>
        public DeleteApplicationParameter()
        {
            // One row of two strings, input-type name first and output-type name second. Both end
            // in ApplicationRegistration.
            this.ReqParameterTable = new string[,]{
                                                    {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"}
                                                    };
        }

        /// <summary>
        /// Conversion to DRADEVIOOpenAPISDK interface layer of parameters
        /// </summary>
        ///<param name="input">Parameter created from a temporary file</param>
        ///<returns name="result">Converted parameters</returns>
        public ReqDeleteApplication ToReqSdkIF(AppReqExtDeleteApplication input)
        {
            // A new output object is built on every call, so separate calls never share a result.
            ReqDeleteApplication output = new ReqDeleteApplication();
            // The table set in the constructor is reused by every call on this instance.
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
