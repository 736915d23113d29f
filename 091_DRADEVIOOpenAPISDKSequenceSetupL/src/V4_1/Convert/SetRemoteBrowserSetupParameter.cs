/*
 * Converts the SDK remote browser setup request into the MessageSetup4_1Library request message,
 * and that library's response back into the SDK response. Each method builds a fresh output
 * object, fills it with one CopyValue.CopyTo call driven by a table of member-path pairs, and
 * returns it.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class SetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// The private constructor leaves the static methods as the only way to use the class.
        /// </summary>
        private SetRemoteBrowserSetupParameter() { }

        public static AppReqExtSetRemoteBrowserSetup ToReqMessage(ReqSetRemoteBrowserSetup input)
        {
            // Each row pairs a member path on the message type (first column) with one on the SDK
            // type (second). The [1, 2] size must match the initializer's row count, or the code
            // does not compile.
            string[,] tblParam = new string[1, 2] { 
                { "AppReqExtSetRemoteBrowserSetup.WebBrowserSetting", 
                  "ReqSetRemoteBrowserSetup.WebBrowserSetting"} };

            AppReqExtSetRemoteBrowserSetup output = new AppReqExtSetRemoteBrowserSetup();
            CopyValue cpyVal = new CopyValue();
            // Passes true here, where the message is the output; ToResSdkIF passes false, where
            // the message is the input.
            cpyVal.CopyTo(true, tblParam, input, output);
            return output;
        }

        public static ResSetRemoteBrowserSetup ToResSdkIF(AppResExtSetRemoteBrowserSetup input)
        {
            // The response table maps two members, Result and RebootType, keeping the message path
            // first and the SDK path second.
            string[,] tblParam = new string[2, 2] { 
                { "AppResExtSetRemoteBrowserSetup.Result", 
                  "ResSetRemoteBrowserSetup.Result"}, 
                { "AppResExtSetRemoteBrowserSetup.RebootType", 
                  "ResSetRemoteBrowserSetup.RebootType"} };

            ResSetRemoteBrowserSetup output = new ResSetRemoteBrowserSetup();
            CopyValue cpyVal = new CopyValue();
            cpyVal.CopyTo(false, tblParam, input, output);
            return output;
        }
    }
}
