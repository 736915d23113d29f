/*
 * Converts a ReqSetConfigFile request into the AppReqExtSetConfigFile message. The class has only
 * a private constructor, so it is used through its static ToReqMessage. Four members are copied by
 * name through a CopyValue mapping table whose rows list the message member first and the request
 * member second. The file stream is then assigned directly.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.exception;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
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
            // FileStream is not in the mapping table, so it is assigned here after CopyTo. Without
            // this line the message would lack the stream.
            retSdk.FileStream = input.FileStream;
            return retSdk;

        }
    }
}
