/*
 * Builds an SDK ReqSetRemoteBrowserSetup from an AppReqExtSetRemoteBrowserSetup message. It pairs
 * the message's WebBrowserSetting path with the request's in a one-row table and passes table,
 * input and a new output to CopyValue.CopyTo with false.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    class SetRemoteBrowserSetupParameter
    {

        /// <summary>
        /// The private constructor leaves the static ToReqSdkIF as the only entry point.
        /// </summary>
        private SetRemoteBrowserSetupParameter()
        {
        }

        /// <summary>
        /// リモートブラウザ設定変更 メッセージ→SDK
        /// </summary>
        /// <param name="input">メッセージ</param>
        public static ReqSetRemoteBrowserSetup ToReqSdkIF(AppReqExtSetRemoteBrowserSetup input)
        {
            string[,] table =
            {
                {"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting", "ReqSetRemoteBrowserSetup.WebBrowserSetting"},
            };

            ReqSetRemoteBrowserSetup output = new ReqSetRemoteBrowserSetup();

            CopyValue objCopyValue = new CopyValue();
            objCopyValue.CopyTo(false, table, input, output);

            return output;

        }

    }
}
