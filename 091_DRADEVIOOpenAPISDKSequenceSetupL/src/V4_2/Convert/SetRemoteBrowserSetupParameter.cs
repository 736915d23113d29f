/*
 * Performs the same two conversions as the 4.10 converter but targets the 4.2 message types. The
 * request direction copies only WebBrowserSetting into a new 4.2 request message, and the response
 * direction copies Result and RebootType into a new library response. Each method builds a table
 * of type-qualified names and passes it to CopyValue.CopyTo, with true for the request and false
 * for the response.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS;

using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtSetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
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
            // Any property of the new message that is not named in the one-row table keeps its
            // constructed value.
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

            ResSetRemoteBrowserSetup output = new ResSetRemoteBrowserSetup();
            // Only the two listed names are handed to CopyTo, and the result is always a newly
            // created ResSetRemoteBrowserSetup.
            new CopyValue().CopyTo(false, copyData, input, output);

            return output;
        }
        #endregion /メソッド
    }
}
