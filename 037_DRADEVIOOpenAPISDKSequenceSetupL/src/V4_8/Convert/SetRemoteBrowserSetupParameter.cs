/*
 * Converts an AppReqExtSetRemoteBrowserSetup request from MessageSetup4_8Library into a new
 * ReqSetRemoteBrowserSetup through a static method on a class that cannot be instantiated.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS;
using LogDefault = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Log.LogDefault;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    internal class SetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static method.
        /// </summary>
        private SetRemoteBrowserSetupParameter()
        {
        }

        public static ReqSetRemoteBrowserSetup ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup input)
        {
            // One row naming only WebBrowserSetting. It is built inside the method, so each call
            // allocates a new table.
            string[,] test = new string[,]{
			{"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting", "ReqSetRemoteBrowserSetup.WebBrowserSetting"}
		};
            ReqSetRemoteBrowserSetup output = new ReqSetRemoteBrowserSetup();

            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(false, test, input, output);
            return output;
        }
    }
}
