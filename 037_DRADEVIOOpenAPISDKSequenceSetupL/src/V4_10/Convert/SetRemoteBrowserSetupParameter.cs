/*
 * Converts a version 4.10 AppReqExtSetRemoteBrowserSetup into a ReqSetRemoteBrowserSetup with a
 * one-row WebBrowserSetting table and a single CopyValue.CopyTo call.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class SetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// The private constructor leaves the static ToReqSdkIF as the only entry point, so no
        /// instance field holds the table.
        /// </summary>
        private SetRemoteBrowserSetupParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup input)
        {
            // Unlike the instance-based converters, this table is rebuilt on every call.
            string[,] parameterTable = {
                                        {"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting", "ReqSetRemoteBrowserSetup.WebBrowserSetting"}
                                       };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, parameterTable, input, output);

            return output;
        }

    }
}
