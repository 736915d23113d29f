/*
 * Builds the MessageSetup4_2Library SetConfigFile request from the SDK's ReqSetConfigFile: four
 * members move through a name table and CopyValue, and the file stream is assigned separately.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    //V1021 対応
    internal class SetConfigFileParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private SetConfigFileParameter() { }

        /// <summary>
        /// ReqSetConfigFile -> AppReqExtSetConfigFile
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static AppReqExtSetConfigFile ToReqMessage(ReqSetConfigFile input)
        {
            // The first column names the output message member and the second the SDK input
            // member, matching the true flag passed with request conversions.
            string[,] destToSourceNameList = 
            {
                {"AppReqExtSetConfigFile.FunctionVersion", "ReqSetConfigFile.FunctionVersion"},
                {"AppReqExtSetConfigFile.OperatorInfo", "ReqSetConfigFile.OperatorInfo"},
                {"AppReqExtSetConfigFile.FileName", "ReqSetConfigFile.FileName"},
                {"AppReqExtSetConfigFile.theSignedForm", "ReqSetConfigFile.theSignedForm"}
            };

            AppReqExtSetConfigFile output = new AppReqExtSetConfigFile();
            new CopyValue().CopyTo(true, destToSourceNameList, input, output);

            // FileStream is not in the table, so it is set by direct assignment after CopyTo;
            // output then holds whatever input.FileStream holds, including null.
            output.FileStream = input.FileStream;
            return output;
        }


    }
}
