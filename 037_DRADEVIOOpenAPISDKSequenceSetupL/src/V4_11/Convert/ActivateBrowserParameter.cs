/*
 * Maps a V4_11 AppReqExtActivateBrowser request onto ReqActivateBrowser. A static ToReqSdkIF
 * builds a two-row table for WebBrowserFunctionSetting and LicenceCode on each call and passes it
 * with the input and a new result to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqActivateBrowserNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtActivateBrowserNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class ActivateBrowserParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through the static method.
        /// </summary>
        private ActivateBrowserParameter()
        {
        }

        public static ReqActivateBrowser ToReqSdkIF(AppReqExtActivateBrowser input)
        {
            string[,] ReqParameterTable = null;
            ReqParameterTable = new string[,]{

            {"AppReqExtActivateBrowser.WebBrowserFunctionSetting","ReqActivateBrowser.WebBrowserFunctionSetting"},
            {"AppReqExtActivateBrowser.LicenceCode","ReqActivateBrowser.LicenceCode"},

            };
            ReqActivateBrowser result = new ReqActivateBrowser();

            new CopyValue().CopyTo(false, ReqParameterTable, input, result);

            return result;
        }
    }
}
