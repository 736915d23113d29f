/*
 * Converts the SetRemoteBrowserSetup request and response between the SDK-side types and the types
 * of the 4.5 message library, by passing name-pair tables to CopyValue.CopyTo and returning the
 * freshly built target. The request carries one member, WebBrowserSetting; the reply carries
 * Result and RebootType.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// SetRemoteBrowserSetup情報コンバートクラス
    /// </summary>
    class SetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetRemoteBrowserSetupParameter() { }

        /// <summary>
        /// SDKIFクラスからMessageIFクラスへのparameter変換
        /// </summary>
        /// <param name="input">Sdk IFパラメタ</param>
        /// <returns>V380以上のインタフェースパラメータ</returns>
        public static MessageSetup4_5Library.IF.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup input)
        {
            // A single row maps the message-side WebBrowserSetting to the SDK-side one. The [1, 2]
            // size must match the initializer or compilation fails.
            string[,] paramCopyInfoList = new string[1, 2]
            {
                  {"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting"              , "ReqSetRemoteBrowserSetup.WebBrowserSetting"}
            };

            MessageSetup4_5Library.IF.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup output = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup();
            CopyValue copier = new CopyValue();
            // true is passed in this SDK-to-message direction and false in ToResSdkIF. Anything
            // not listed in the table keeps the new output object's constructor value.
            copier.CopyTo(true, paramCopyInfoList, input, output);

            return output;
        }

        /// <summary>
        /// MessageIFクラスからSDKIFクラスへのparameter変換
        /// </summary>
        /// <param name="input">V380以上のインタフェースパラメータ</param>
        /// <returns>Sdk IFパラメタ </returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS.ResSetRemoteBrowserSetup ToResSdkIF(MessageSetup4_5Library.IF.AppResExtSetRemoteBrowserSetupNS.AppResExtSetRemoteBrowserSetup input)
        {
            // The response table has two rows, so any other member of the SDK response keeps the
            // value from its constructor.
            string[,] paramCopyInfoList = new string[2, 2]
            {
                  {"AppResExtSetRemoteBrowserSetup.Result"                                  , "ResSetRemoteBrowserSetup.Result"}
                 ,{"AppResExtSetRemoteBrowserSetup.RebootType"                              , "ResSetRemoteBrowserSetup.RebootType"}
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS.ResSetRemoteBrowserSetup output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS.ResSetRemoteBrowserSetup();
            CopyValue copier = new CopyValue();
            copier.CopyTo(false, paramCopyInfoList, input, output);

            return output;
        }
    }
}
