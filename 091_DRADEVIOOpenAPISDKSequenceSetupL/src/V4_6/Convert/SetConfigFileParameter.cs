/*
 * Builds the 4.6 set-config-file request message from the SDK request. It maps four named
 * properties through a path table in CopyValue.CopyTo, then sets FileStream by plain assignment.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class SetConfigFileParameter
    {
        private SetConfigFileParameter()
        {
        }

        public static AppReqExtSetConfigFile ToReqMessage(ReqSetConfigFile input)
        {
            string[,] source = new string[,] {
                { "AppReqExtSetConfigFile.FunctionVersion", "ReqSetConfigFile.FunctionVersion" }, 
                { "AppReqExtSetConfigFile.OperatorInfo", "ReqSetConfigFile.OperatorInfo" }, 
                { "AppReqExtSetConfigFile.FileName", "ReqSetConfigFile.FileName" }, 
                { "AppReqExtSetConfigFile.theSignedForm", "ReqSetConfigFile.theSignedForm" }
             };
            AppReqExtSetConfigFile destination = new AppReqExtSetConfigFile();
            CopyValue value2 = new CopyValue();
            value2.CopyTo<ReqSetConfigFile, AppReqExtSetConfigFile>(true, source, input, destination);
            // FileStream has no row in the table, so it is assigned directly. Because input is
            // dereferenced here, a null input ends in a NullReferenceException at this line if
            // CopyTo has not already thrown.
            destination.FileStream = input.FileStream;
            return destination;
        }
    }
}
