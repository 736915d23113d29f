/*
 * Converts a MessageSetup4_8Library AppReqExtSetConfigFile request into a ReqSetConfigFile. It
 * does this by passing a four-row table of matching member paths, the input and a new output
 * object to CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetConfigFileParameter
    {
        private string[,] ReqParameterTable;

        public SetConfigFileParameter()
        {
            // Column 0 holds the input path and column 1 the output path. The member name is the
            // same on both sides of every row, including theSignedForm.
            ReqParameterTable = new string[,]{
                {"AppReqExtSetConfigFile.FunctionVersion","ReqSetConfigFile.FunctionVersion"},
                {"AppReqExtSetConfigFile.OperatorInfo","ReqSetConfigFile.OperatorInfo"},
                {"AppReqExtSetConfigFile.FileName","ReqSetConfigFile.FileName"},
                {"AppReqExtSetConfigFile.theSignedForm","ReqSetConfigFile.theSignedForm"},
            };
        }

        public ReqSetConfigFile ToReqSdkIF(MessageSetup4_8Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile input)
        {
            ReqSetConfigFile outputConf;
            outputConf = new ReqSetConfigFile();
            new CopyValue().CopyTo(false, ReqParameterTable, input, outputConf);

            return outputConf;
        }

    }
}
