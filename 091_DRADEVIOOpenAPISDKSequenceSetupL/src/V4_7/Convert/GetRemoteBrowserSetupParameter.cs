/*
 * Converts the MessageSetup4_7Library App response for reading remote browser setup into the SDK's
 * ResGetRemoteBrowserSetup; only this response direction exists here. ToResSdkIF creates the
 * output and has CopyValue.CopyTo fill it from a two-row name table.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;

using AppResExtGetRemoteBrowserSetupNS = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetRemoteBrowserSetupNS;
using ResGetRemoteBrowserSetupNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    internal class GetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// Private and empty, so the class cannot be instantiated and is used only through its
        /// static converter.
        /// </summary>
        private GetRemoteBrowserSetupParameter()
        {
        }

        public static ResGetRemoteBrowserSetupNS.ResGetRemoteBrowserSetup ToResSdkIF(AppResExtGetRemoteBrowserSetupNS.AppResExtGetRemoteBrowserSetup input)
        {
            // Pairs App-message names, listed first, with SDK names for Result and
            // WebBrowserSetting; no stream field is handled.
            string[,] s = {
                {"AppResExtGetRemoteBrowserSetup.Result", "ResGetRemoteBrowserSetup.Result"},
                {"AppResExtGetRemoteBrowserSetup.WebBrowserSetting", "ResGetRemoteBrowserSetup.WebBrowserSetting"}
            };

            ResGetRemoteBrowserSetupNS.ResGetRemoteBrowserSetup output = new ResGetRemoteBrowserSetupNS.ResGetRemoteBrowserSetup();

            // False, as in the other App-to-SDK converters, where the first column names the
            // input.
            new CopyValue().CopyTo(false, s, input, output);

            return output;
        }
    }
}
