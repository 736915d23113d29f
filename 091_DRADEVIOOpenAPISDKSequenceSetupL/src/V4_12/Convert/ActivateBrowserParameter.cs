/*
 * Converts between the browser-activation interface types and their App message types in both
 * directions. ToReqMessage copies the function setting and licence code into a new request
 * message. ToResSdkIF copies the result and reboot type from a response message into a new
 * ResActivateBrowser. Both use CopyValue.CopyTo with a name table whose rows list the message-side
 * member first and the interface-side member second, whichever way the copy runs.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResActivateBrowserNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.exception;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtActivateBrowserNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtActivateBrowserNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqActivateBrowserNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Definition of ActivateBrowser Input Data Check
    /// </summary>
    internal class ActivateBrowserParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private ActivateBrowserParameter()
        { }

        /// <summary>
        /// IFInput -> AppInput
        /// </summary>
        /// <param name="input">IF Input</param>
        /// <returns>AppIF Input</returns>
        public static AppReqExtActivateBrowser ToReqMessage(ReqActivateBrowser input)
        {
            // Define mapping table
            string[,] arrSrcTo = {       { "AppReqExtActivateBrowser.WebBrowserFunctionSetting", "ReqActivateBrowser.WebBrowserFunctionSetting" }
                    ,                    { "AppReqExtActivateBrowser.LicenceCode", "ReqActivateBrowser.LicenceCode" } };


            // ReqExtActivateBrowser
            AppReqExtActivateBrowser retSdk = new AppReqExtActivateBrowser();
            CopyValue cp = new CopyValue();
            // The request direction passes true as the first CopyTo argument; the response
            // direction below passes false.
            cp.CopyTo(true, arrSrcTo, input, retSdk);

            return retSdk;

        }

        /// <summary>
        /// AppOutput -> IFOutput
        /// </summary>
        /// <param name="input">AppIF Output</param>
        /// <returns>IF Output</returns>
        public static ResActivateBrowser ToResSdkIF(AppResExtActivateBrowser input)
        {
            // Define mapping table
            string[,] arrSrcTo = {       { "AppResExtActivateBrowser.Result", "ResActivateBrowser.Result" }
                    ,                    { "AppResExtActivateBrowser.RebootType", "ResActivateBrowser.RebootType" } };


            // retSdk
            ResActivateBrowser retSdk = new ResActivateBrowser();
            CopyValue cp = new CopyValue();
            // Here the source is the App-side message, so the table's first column names the
            // source members, the reverse of ToReqMessage.
            cp.CopyTo(false, arrSrcTo, input, retSdk);

            return retSdk;
        }
    }
}
