using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// ReqConfirm Conversion class.
    /// 
    /// </summary>
    class ConfirmParameter
    {
        //Input 50 / Output 132 / Input position  / Output position  / Element name (Input) / Element name (Output)
        string[,] ReqParameterTable;


        /// <summary>
        /// constructor 
        /// </summary>
        public ConfirmParameter()
        {
            // Three rows: Session, ApplicationRegistration and Item. C# array initializers allow
            // the comma after the last row, and it adds no fourth row.
            this.ReqParameterTable = new string[,]{
                                                    {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                                                    {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                                                    {"AppReqExtConfirm.Item", "ReqConfirm.Item"},
        
                                                    };
        }

        /// <summary>
        /// Conversion to DRADEVIOOpenAPISDK interface layer of parameters
        /// </summary>
        ///<param name="input">Parameter created from a temporary file</param>
        ///<returns name="result">Converted parameters</returns>
        public ReqConfirm ToReqSdkIF(AppReqExtConfirm input)
        {
            // A new ReqConfirm is built on every call. The constructor's table is reused by every
            // call on this instance.
            ReqConfirm output = new ReqConfirm();
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
