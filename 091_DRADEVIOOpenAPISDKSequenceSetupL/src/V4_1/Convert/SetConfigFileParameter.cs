/*
 * Builds an AppReqExtSetConfigFile request message from a ReqSetConfigFile by mapping four named
 * members through CopyValue and then assigning the file stream directly. The class has only a
 * private constructor, so ToReqMessage is called statically.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// SetConfigFileParameter class
    /// </summary>
    internal class SetConfigFileParameter
    {
        #region Constructor&Destructor

        /// <summary>
        /// Default constructor
        /// </summary>
        private SetConfigFileParameter()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Converts the SDK interface request to the request message
        /// </summary>
        /// <param name="input">SDK interface request</param>
        /// <returns>Request message</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS.ReqSetConfigFile input)
        {
            // Each row lists the message-side member first and the SDK-side member second, even
            // though data flows from the SDK request into the message.
            String[,] param = {
				{ "AppReqExtSetConfigFile.FunctionVersion", "ReqSetConfigFile.FunctionVersion" }
				,{ "AppReqExtSetConfigFile.OperatorInfo", "ReqSetConfigFile.OperatorInfo" }
				,{ "AppReqExtSetConfigFile.FileName", "ReqSetConfigFile.FileName" }
				,{ "AppReqExtSetConfigFile.theSignedForm", "ReqSetConfigFile.theSignedForm" }
			};
            DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile output = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile();
            // FileStream is absent from the mapping table, so it is handed over by the following
            // assignment; the stream is not read here.
            new CopyValue().CopyTo(true, param, input, output);
            //Stream
            output.FileStream = input.FileStream;

            return output;
        }

        #endregion
    }
}
