/*
 * Turns a version 4.11 remote-browser-setup reply into the SDK's ResGetRemoteBrowserSetup by
 * passing CopyValue a two-row table for Result and WebBrowserSetting, with false as the flag.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class GetRemoteBrowserSetupParameter
    {
        private GetRemoteBrowserSetupParameter() { }

        public static ResGetRemoteBrowserSetup ToResSdkIF(AppResExtGetRemoteBrowserSetup input)
        {
            // Column one names the message member read from input, column two the SDK member set
            // on output, and both rows keep the same member name.
            string[,] assignPaths = {
                                        {"AppResExtGetRemoteBrowserSetup.Result","ResGetRemoteBrowserSetup.Result"},
                                        {"AppResExtGetRemoteBrowserSetup.WebBrowserSetting","ResGetRemoteBrowserSetup.WebBrowserSetting"}
                                   };
            // Created fresh on each call, so every caller gets its own result object.
            ResGetRemoteBrowserSetup output = new ResGetRemoteBrowserSetup();
            CopyValue cp = new CopyValue();
            cp.CopyTo(false, assignPaths, input, output);
            return output;
        }

    }
}
