/*
 * Converts the SetRemoteBrowserSetup exchange between the SDK types and the MessageSetup4_7Library
 * types: ToReqMessage turns the SDK request into the outgoing message, and ToResSdkIF turns the
 * returned message into the SDK response. Both fill a fresh output object through
 * CopyValue.CopyTo, using a name table whose first column names the message type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    // ローカル通信対応
    internal class SetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private SetRemoteBrowserSetupParameter() { }

        /// <summary>
        /// ReqSetRemoteBrowserSetup -> AppReqExtSetRemoteBrowserSetup
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static AppReqExtSetRemoteBrowserSetup ToReqMessage(ReqSetRemoteBrowserSetup input)
        {
            // Only WebBrowserSetting is mapped, and the true flag goes with this request
            // direction, where the message type is the output.
            string[,] destToSourceNameList = 
            {
                // Message
                {"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting", "ReqSetRemoteBrowserSetup.WebBrowserSetting"},
            };

            AppReqExtSetRemoteBrowserSetup output = new AppReqExtSetRemoteBrowserSetup();
            new CopyValue().CopyTo(true, destToSourceNameList, input, output);
            return output;
        }

        /// <summary>
        /// AppResExtSetRemoteBrowserSetup -> ResSetRemoteBrowserSetup
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ResSetRemoteBrowserSetup ToResSdkIF(AppResExtSetRemoteBrowserSetup input)
        {
            // With the false flag the message type is the input; Result and RebootType are the two
            // members of ResSetRemoteBrowserSetup, so this table covers all of them.
            string[,] sourceToDestNameList = 
            {
                {"AppResExtSetRemoteBrowserSetup.Result", "ResSetRemoteBrowserSetup.Result"},
                {"AppResExtSetRemoteBrowserSetup.RebootType", "ResSetRemoteBrowserSetup.RebootType"}
            };

            ResSetRemoteBrowserSetup output = new ResSetRemoteBrowserSetup();
            new CopyValue().CopyTo(false, sourceToDestNameList, input, output);
            return output;
        }
    }
}
