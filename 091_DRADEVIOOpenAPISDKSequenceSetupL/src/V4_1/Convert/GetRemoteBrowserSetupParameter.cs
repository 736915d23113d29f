/*
 * Converts an AppResExtGetRemoteBrowserSetup response message into a ResGetRemoteBrowserSetup by
 * passing a name mapping to CopyValue. The private constructor leaves the static method as the
 * only entry point.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SDKCommonLibrary.IF.Exception;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// GetRemoteBrowserSetupParameter class
    /// </summary>
    internal class GetRemoteBrowserSetupParameter
    {
        #region Constructor&Destructor

        /// <summary>
        /// Default constructor
        /// </summary>
        private GetRemoteBrowserSetupParameter()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Converts the response message to the SDK interface response
        /// </summary>
        /// <param name="input">Response message</param>
        /// <returns>SDK interface response</returns>
        public static ResGetRemoteBrowserSetup ToResSdkIF(AppResExtGetRemoteBrowserSetup input)
        {
            // Each row pairs a source member path on the message side with the target member path
            // on the SDK side; only Result and WebBrowserSetting are listed.
            String[,] param = {
                {"AppResExtGetRemoteBrowserSetup.Result", "ResGetRemoteBrowserSetup.Result"}
                ,{"AppResExtGetRemoteBrowserSetup.WebBrowserSetting", "ResGetRemoteBrowserSetup.WebBrowserSetting"}
            };

            ResGetRemoteBrowserSetup output = new ResGetRemoteBrowserSetup();
            // The first argument is false here, whereas the request converter in
            // SetConfigFileParameter passes true.
            new CopyValue().CopyTo(false, param, input, output);


            return output;
        }

        #endregion
    }
}
