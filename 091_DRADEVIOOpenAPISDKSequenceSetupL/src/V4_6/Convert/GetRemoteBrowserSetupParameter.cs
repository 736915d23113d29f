/*
 * Converts the device's AppResExtGetRemoteBrowserSetup response into the SDK's
 * ResGetRemoteBrowserSetup. It passes a two-row table of property paths (Result and
 * WebBrowserSetting) to CopyValue.CopyTo, which fills a newly created output object.
 */
using DRADEVIO.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.OpenAPIInfo;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class GetRemoteBrowserSetupParameter
    {
        private GetRemoteBrowserSetupParameter()
        {
        }

        /// <summary>
        /// MFPから取得した情報をSDKに設定する。
        /// </summary>
        /// <param name="input">MFPから取得した前回設定情報の設定</param>
        /// <returns>前回設定値.</returns>
        public static ResGetRemoteBrowserSetup ToResSdkIF(AppResExtGetRemoteBrowserSetup input)
        {
            // Each row is {source path, destination path}, written as the type name followed by
            // the property. The paths are plain strings that the compiler does not check, so a
            // renamed property must be renamed here as well.
            string[,] map = new string[,] {
                { "AppResExtGetRemoteBrowserSetup.Result","ResGetRemoteBrowserSetup.Result"},
				{ "AppResExtGetRemoteBrowserSetup.WebBrowserSetting","ResGetRemoteBrowserSetup.WebBrowserSetting"}

			};
            ResGetRemoteBrowserSetup output = new ResGetRemoteBrowserSetup();
            new CopyValue().CopyTo(false, map, input, output);
            return output;
        }

    }
}
