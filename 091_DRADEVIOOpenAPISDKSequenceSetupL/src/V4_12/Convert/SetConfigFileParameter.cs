/*
 * Maps a ReqSetConfigFile request onto the AppReqExtSetConfigFile message used by this namespace.
 * Only the static ToReqMessage is reachable, since the constructor is private. Its CopyValue table
 * pairs four message members, listed first, with request members, listed second. The file stream
 * is set by hand after the table copy.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.exception;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Definition of SetConfigFile Input Data Check
    /// </summary>
    internal class SetConfigFileParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private SetConfigFileParameter()
        { }

        /// <summary>
        /// IFInput -> AppInput
        /// </summary>
        /// <param name="input">IF Input</param>
        /// <returns>AppIF Input</returns>
        public static AppReqExtSetConfigFile ToReqMessage(ReqSetConfigFile input)
        {
            // Define mapping table
            string[,] arrSrcTo = {       { "AppReqExtSetConfigFile.FunctionVersion", "ReqSetConfigFile.FunctionVersion" }
                    ,                    { "AppReqExtSetConfigFile.OperatorInfo", "ReqSetConfigFile.OperatorInfo" }
                    ,                    { "AppReqExtSetConfigFile.FileName", "ReqSetConfigFile.FileName" }
                    ,                    { "AppReqExtSetConfigFile.theSignedForm", "ReqSetConfigFile.theSignedForm" } };


            // ReqExtSetConfigFile
            AppReqExtSetConfigFile retSdk = new AppReqExtSetConfigFile();
            CopyValue cp = new CopyValue();
            cp.CopyTo(true, arrSrcTo, input, retSdk);
            // The stream is not part of the mapping table, so this assignment is the only place it
            // reaches the message.
            retSdk.FileStream = input.FileStream;
            return retSdk;

        }
    }
}
