/*
 * Maps a MessageSetup4_2Library remote browser setup response onto the SDK
 * ResGetRemoteBrowserSetup by handing CopyValue a table of member paths.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class GetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// Private, so callers use only the static ToResSdkIF.
        /// </summary>
        private GetRemoteBrowserSetupParameter() { }

        public static ResGetRemoteBrowserSetup ToResSdkIF(AppResExtGetRemoteBrowserSetup input)
        {
            string[,] tblParam = new string[2, 2] { 
                { "AppResExtGetRemoteBrowserSetup.Result", 
                  "ResGetRemoteBrowserSetup.Result"}, 
                { "AppResExtGetRemoteBrowserSetup.WebBrowserSetting", 
                  "ResGetRemoteBrowserSetup.WebBrowserSetting"} };

            ResGetRemoteBrowserSetup output = new ResGetRemoteBrowserSetup();
            CopyValue cpyVal = new CopyValue();
            // false is passed because the message is the input here, and the rows list the message
            // path first, then the SDK path.
            cpyVal.CopyTo(false, tblParam, input, output);
            return output;
        }
    }
}
