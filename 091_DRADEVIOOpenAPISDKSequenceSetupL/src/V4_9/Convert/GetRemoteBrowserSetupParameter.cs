/*
 * Converts the version 4.9 message library's get-remote-browser-setup response into the SDK's
 * ResGetRemoteBrowserSetup. Apart from the imported message library, its table and steps match the
 * V4_0 class of the same name: a two-row path table, CopyValue.CopyTo, and a new result object
 * that is then returned.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Exception;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Exception;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Log;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class GetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetRemoteBrowserSetupParameter()
        {
        }

        /// <summary>
        /// 構造体変換
        /// </summary>
        /// <param name="input">変換元構造体</param>
        /// <returns>変換後構造体</returns>   
        public static ResGetRemoteBrowserSetup ToResSdkIF(AppResExtGetRemoteBrowserSetup input)
        {
            // Two rows, Result and WebBrowserSetting, each mapping a source member to the target
            // member of the same name.
            string[,] setTableTarget = {
                                                            {"AppResExtGetRemoteBrowserSetup.Result","ResGetRemoteBrowserSetup.Result"},
                                                            {"AppResExtGetRemoteBrowserSetup.WebBrowserSetting","ResGetRemoteBrowserSetup.WebBrowserSetting"}                                                            
                                                    };

            ResGetRemoteBrowserSetup inputTarget = new ResGetRemoteBrowserSetup();
            // The input is handed to CopyTo unchecked, with the boolean false; the filled target
            // is returned.
            new CopyValue().CopyTo(false, setTableTarget, input, inputTarget);
            return inputTarget;
        }
    }
}
