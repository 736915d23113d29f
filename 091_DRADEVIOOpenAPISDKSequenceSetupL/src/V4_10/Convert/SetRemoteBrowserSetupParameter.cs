/*
 * Converts remote browser setup data between the library's request and response types and the 4.10
 * message types. ToReqMessage copies the web browser setting into a new request message, and
 * ToResSdkIF copies the result and reboot type from a response message into a new library
 * response. Both build a table of type-qualified property names and hand it, together with the
 * source and target objects, to CopyValue.CopyTo. The request direction passes true and the
 * response direction passes false.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS;

using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// コンバータクラス
    /// </summary>
    class SetRemoteBrowserSetupParameter
    {
        #region メソッド

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetRemoteBrowserSetupParameter()
            : base()
        {
            // 処理なし
        }
        #endregion /コンストラクタ

        /// <summary>
        /// 複写（オブジェクト間）(要求)
        /// </summary>
        public static AppReqExtSetRemoteBrowserSetup ToReqMessage(ReqSetRemoteBrowserSetup input)
        {
            // コピー情報
            string[,] copyData = new String[,]
            {           
                // コピー先 , コピー元
                {"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting" ,
                    "ReqSetRemoteBrowserSetup.WebBrowserSetting"},
            };

            // コピー処理開始
            AppReqExtSetRemoteBrowserSetup output =
                new AppReqExtSetRemoteBrowserSetup();
            // Only WebBrowserSetting is listed, so every other property of the new message keeps
            // whatever its constructor gave it.
            new CopyValue().CopyTo(true, copyData, input, output);

            return output;
        }

        /// <summary>
        /// 複写（オブジェクト間）
        /// </summary>
        public static ResSetRemoteBrowserSetup
            ToResSdkIF(AppResExtSetRemoteBrowserSetup input)
        {
            // コピー情報
            string[,] copyData = new String[,]
            {           
                // コピー先 , コピー元
                {"AppResExtSetRemoteBrowserSetup.Result" ,
                    "ResSetRemoteBrowserSetup.Result"},
                {"AppResExtSetRemoteBrowserSetup.RebootType" ,
                    "ResSetRemoteBrowserSetup.RebootType"},
            };

            // The output starts as a fresh instance, and only the Result and RebootType names from
            // the table are given to CopyTo.
            ResSetRemoteBrowserSetup output = new ResSetRemoteBrowserSetup();
            new CopyValue().CopyTo(false, copyData, input, output);

            return output;
        }

        #endregion /メソッド
    }
}
