/*
 * Converts an AppReqExtSetRemoteBrowserSetup request into a new ReqSetRemoteBrowserSetup. It
 * passes a one-row table mapping WebBrowserSetting to WebBrowserSetting, together with the input
 * and a fresh output, to CopyValue.CopyTo. The private constructor leaves the static ToReqSdkIF as
 * the only entry point.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class SetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// privateコンストラクタ
        /// </summary>
        private SetRemoteBrowserSetupParameter()
        {

        }

        /// <summary>
        /// ReqSdkIF変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ReqSetRemoteBrowserSetup ToReqSdkIF(AppReqExtSetRemoteBrowserSetup input)
        {
            string[,] ReqParameterTable = { 
                { "AppReqExtSetRemoteBrowserSetup.WebBrowserSetting", 
                    "ReqSetRemoteBrowserSetup.WebBrowserSetting"} 
        ,
            };

            ReqSetRemoteBrowserSetup output = new ReqSetRemoteBrowserSetup();
            bool hideChanged = false;
            // A new output object is created on each call, so results from separate calls are
            // never the same top-level object.
            new CopyValue().CopyTo(hideChanged, ReqParameterTable, input, output);

            return output;
        }
    }
}
