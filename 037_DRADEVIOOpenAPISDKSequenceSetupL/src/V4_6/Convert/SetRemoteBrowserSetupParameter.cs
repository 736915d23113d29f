using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// Class for converting of SetRemoteBrowserSetup version 4.6.0
    /// </summary>
    class SetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private SetRemoteBrowserSetupParameter()
        {
        }

        /// <summary>
        /// Convert parameter from SDK Request on Application to SDK Request on OpenAPI
        /// </summary>
        /// <param name="input">SDK Request on Application</param>
        /// <returns>SDK Request on OpenAPI</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup input)
        {
            // Unlike the instance converters, this table is local and rebuilt on every call. The
            // private constructor means this static ToReqSdkIF is the only way to use the class.
            string[,] ParameterTable =
            {
                {"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting", "ReqSetRemoteBrowserSetup.WebBrowserSetting"},
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup();
            var convertManager = new CopyValue();

            // There is only one row, so WebBrowserSetting is the single member named for copying.
            convertManager.CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
