/*
 * Converts an AppReqExtActivateBrowser request from MessageSetup4_8Library into a new
 * ReqActivateBrowser through a static method, so no instance is needed.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqActivateBrowserNS;
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library;
using LogDefault = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Log.LogDefault;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    internal class ActivateBrowserParameter
    {
        /// <summary>
        /// Private and empty, so outside code cannot construct the class and must call ToReqSdkIF
        /// on the type.
        /// </summary>
        private ActivateBrowserParameter()
        {
        }

        public static ReqActivateBrowser ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtActivateBrowserNS.AppReqExtActivateBrowser input)
        {
            // Local two-row table for WebBrowserFunctionSetting and LicenceCode, rebuilt on every
            // call rather than kept in a field.
            string[,] test = new string[,]{
			{"AppReqExtActivateBrowser.WebBrowserFunctionSetting", "ReqActivateBrowser.WebBrowserFunctionSetting"},
			{"AppReqExtActivateBrowser.LicenceCode", "ReqActivateBrowser.LicenceCode"}
		};
            ReqActivateBrowser output = new ReqActivateBrowser();

            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(false, test, input, output);
            return output;
        }
    }
}
