/*
 * Builds an SDK set-config-file request from the application-side request. It passes a four-row
 * member-name table, the input and a new output object to one CopyValue.CopyTo call.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetConfigFileNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS;
    using System;
    using System.Runtime.CompilerServices;

    internal class SetConfigFileParameter
    {
        /// <summary>
        /// Each row pairs a source path with a destination path of the same member name. The rows
        /// cover FunctionVersion, OperatorInfo, FileName and theSignedForm. A member left out of
        /// this table is never named to CopyTo.
        /// </summary>
        private string[,] ReqParameterTable = new string[,] { { "AppReqExtSetConfigFile.FunctionVersion", "ReqSetConfigFile.FunctionVersion" }, { "AppReqExtSetConfigFile.OperatorInfo", "ReqSetConfigFile.OperatorInfo" }, { "AppReqExtSetConfigFile.FileName", "ReqSetConfigFile.FileName" }, { "AppReqExtSetConfigFile.theSignedForm", "ReqSetConfigFile.theSignedForm" } };

        public ReqSetConfigFile ToReqSdkIF(AppReqExtSetConfigFile input)
        {
            ReqSetConfigFile output = new ReqSetConfigFile();
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
