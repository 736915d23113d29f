/*
 * Converts a browser-activation request from the SDK type to the version 4.10 message, and the
 * reply back again. Each direction gives CopyValue.CopyTo a small table of paired member paths.
 * The request carries WebBrowserFunctionSetting and LicenceCode, and the reply carries Result and
 * RebootType.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqActivateBrowserNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResActivateBrowserNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtActivateBrowserNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtActivateBrowserNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class ActivateBrowserParameter
    {
        private ActivateBrowserParameter() { }
        
        public static AppReqExtActivateBrowser ToReqMessage(ReqActivateBrowser input)
        {
            // Rows are message path first, SDK path second, and the flag passed is true for this
            // SDK-to-message direction.
            string[,] assignPaths = {
                                        {"AppReqExtActivateBrowser.WebBrowserFunctionSetting","ReqActivateBrowser.WebBrowserFunctionSetting"},
                                        {"AppReqExtActivateBrowser.LicenceCode","ReqActivateBrowser.LicenceCode"}
                                   };
            // A fresh message per call, so repeated conversions never share a target.
            AppReqExtActivateBrowser apiMessage = new AppReqExtActivateBrowser();
            CopyValue cp = new CopyValue();
            cp.CopyTo(true, assignPaths, input, apiMessage);
            return apiMessage;
        }


        public static ResActivateBrowser ToResSdkIF(AppResExtActivateBrowser input)
        {
            // Same column order, with false passed because the message is now the source.
            string[,] assignPaths = {
                                        {"AppResExtActivateBrowser.Result","ResActivateBrowser.Result"},
                                        {"AppResExtActivateBrowser.RebootType","ResActivateBrowser.RebootType"}
                                   };
            ResActivateBrowser output = new ResActivateBrowser();
            CopyValue cp = new CopyValue();
            cp.CopyTo(false, assignPaths, input, output);
            return output;
        }

    }
}
