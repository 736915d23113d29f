/*
 * Converts the ActivateBrowser exchange in both directions between the SDK types and the
 * MessageSetup4_11Library types, building a name table per direction and passing it to
 * CopyValue.CopyTo. ToReqMessage feeds the outgoing request and ToResSdkIF the incoming response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtActivateBrowserNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqActivateBrowserNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtActivateBrowserNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResActivateBrowserNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    // V32-90 対応
    internal class ActivateBrowserParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private ActivateBrowserParameter() { }

        /// <summary>
        /// ReqActivateBrowser -> AppReqExtActivateBrowser
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static AppReqExtActivateBrowser ToReqMessage(ReqActivateBrowser input)
        {
            // The first column names the message type, here the output, and the second the SDK
            // input; the true flag marks this request direction, while ToResSdkIF passes false.
            string[,] destToSourceNameList = 
            {
                // Message
                {"AppReqExtActivateBrowser.WebBrowserFunctionSetting", "ReqActivateBrowser.WebBrowserFunctionSetting"},
                {"AppReqExtActivateBrowser.LicenceCode", "ReqActivateBrowser.LicenceCode"},
            };

            AppReqExtActivateBrowser output = new AppReqExtActivateBrowser();
            new CopyValue().CopyTo(true, destToSourceNameList, input, output);
            return output;
        }

        /// <summary>
        /// AppResExtActivateBrowser -> ResActivateBrowser
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ResActivateBrowser ToResSdkIF(AppResExtActivateBrowser input)
        {
            // Here the first column names the message type as input; only Result and RebootType
            // are mapped, and FunctionVersion on ResActivateBrowser is not named in this table.
            string[,] sourceToDestNameList = 
            {
                {"AppResExtActivateBrowser.Result", "ResActivateBrowser.Result"},
                {"AppResExtActivateBrowser.RebootType", "ResActivateBrowser.RebootType"}
            };

            ResActivateBrowser output = new ResActivateBrowser();
            new CopyValue().CopyTo(false, sourceToDestNameList, input, output);
            return output;
        }
    }
}
