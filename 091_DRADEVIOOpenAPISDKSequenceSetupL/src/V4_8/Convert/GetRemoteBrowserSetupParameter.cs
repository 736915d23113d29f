/*
 * Converts an AppResExtGetRemoteBrowserSetup response message into a ResGetRemoteBrowserSetup by
 * copying its Result and WebBrowserSetting members through CopyValue.CopyTo and a two-row name
 * table. The table lists the message member first and the interface member second. The private
 * constructor leaves the static ToResSdkIF as the way in.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.exception;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// Definition of GetRemoteBrowserSetup Convert Data Check
    /// </summary>
    internal class GetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private GetRemoteBrowserSetupParameter()
        { }

        /// <summary>
        /// AppOutput -> IFOutput
        /// </summary>
        /// <param name="input">AppIF Output</param>
        /// <returns>IF Output</returns>
        public static ResGetRemoteBrowserSetup ToResSdkIF(AppResExtGetRemoteBrowserSetup input)
        {
            // Define mapping table
            string[,] arrSrcTo = {       { "AppResExtGetRemoteBrowserSetup.Result", "ResGetRemoteBrowserSetup.Result" }
                    ,                    { "AppResExtGetRemoteBrowserSetup.WebBrowserSetting", "ResGetRemoteBrowserSetup.WebBrowserSetting" } };


            // retSdk
            ResGetRemoteBrowserSetup retSdk = new ResGetRemoteBrowserSetup();
            CopyValue cp = new CopyValue();
            // false is the flag this response-direction conversion passes, and no member is set
            // outside the table.
            cp.CopyTo(false, arrSrcTo, input, retSdk);

            return retSdk;
        }
    }
}
