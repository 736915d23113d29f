/*
 * Converts a 4.2 AppReqExtSetRemoteBrowserSetup request into a new ReqSetRemoteBrowserSetup,
 * copying WebBrowserSetting through CopyValue.CopyTo. Unlike the other converters, it exposes a
 * static method and cannot be instantiated.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.Common.WebBrowserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class SetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// The private constructor blocks instances, so ToReqSdkIF is called on the type itself.
        /// </summary>
        private SetRemoteBrowserSetupParameter()
        {
        }

        public static ReqSetRemoteBrowserSetup ToReqSdkIF(AppReqExtSetRemoteBrowserSetup input)
        {

            // The table is a local variable, rebuilt on each call, because there is no instance to
            // hold it as a field.
            string[,] ReqParameterTable =
            {
                {"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting","ReqSetRemoteBrowserSetup.WebBrowserSetting"}
            };

            ReqSetRemoteBrowserSetup output = new ReqSetRemoteBrowserSetup();

            CopyValue copy = new CopyValue();

            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
