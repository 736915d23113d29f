/*
 * Converts a MessageSetup4_11Library AppReqExtReboot into a ReqReboot by passing CopyValue.CopyTo
 * a three-row name table for FunctionVersion, OperatorInfo and ApplicationRegistration, along with
 * the input and a new output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Design;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class RebootParameter
    {
        private string[,] ReqParameterTable;

        public RebootParameter()
        {
            // The declared size 3,2 must match the number of rows, or the initializer will not
            // compile.
            ReqParameterTable= new string[3, 2]{
                                { "AppReqExtReboot.FunctionVersion", "ReqReboot.FunctionVersion" },
                                { "AppReqExtReboot.OperatorInfo", "ReqReboot.OperatorInfo" },
                                { "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" }};
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtRebootNS.AppReqExtReboot input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot();
            CopyValue copyValue = new CopyValue();
            // A new CopyValue is made on each call, so each conversion starts with its own copier
            // instance.
            copyValue.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
