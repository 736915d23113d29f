using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS;

using ExtReq_SetRemoteBrowserSetup = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup;
using ExtRes_SetRemoteBrowserSetup = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetRemoteBrowserSetupNS.AppResExtSetRemoteBrowserSetup;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
    {
    /// <summary>\brief The "SetRemoteBrowserSetup" message parameter converter of API Ver.4.12. \par</summary>
    internal class SetRemoteBrowserSetupParameter
        {
        //****************************************************************************************
        // コンストラクタ/デストラクタ
        //****************************************************************************************
        #region コンストラクタ/デストラクタ
        /// <summary>\brief This constructor is prohibited to instantiate.</summary>
        private SetRemoteBrowserSetupParameter()
            {
            }
        #endregion

        //****************************************************************************************
        // パブリックメソッド
        //****************************************************************************************
        #region パブリックメソッド
        /// <summary>\brief The message parameter converter from Request of SDK interface to OpenAPI Request.</summary>
        /// <param name="input">Parameter of Request message.</param>
        /// <returns>Parameter of Request message</returns>
        public static ExtReq_SetRemoteBrowserSetup ToReqMessage(ReqSetRemoteBrowserSetup input)
            {
            // マッピングテーブル
            string[,] mappingTable =
                {
                // OpenAPIパラメータ                     <- SDKパラメータ
                {"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting",            "ReqSetRemoteBrowserSetup.WebBrowserSetting" },
                };
            // OpenAPIの型
            ExtReq_SetRemoteBrowserSetup output = new ExtReq_SetRemoteBrowserSetup();

            // パラメータのコピー
            new CopyValue().CopyTo(true, mappingTable, input, output);

            // Each row pairs a member of the OpenAPI request in the first column with the SDK
            // request member it is filled from in the second. Only WebBrowserSetting is listed, so
            // CopyTo is given no other name. The output is a new object on every call, never null.
            return output;
            }

        /// <summary>\brief Message parameter converter from Response of OpenAPI to SDK interface Response.</summary>
        /// <param name="input">Parameter of Response message.</param>
        /// <returns>Parameter of Response message.</returns>
        public static ResSetRemoteBrowserSetup ToResSdkIF(ExtRes_SetRemoteBrowserSetup input)
            {
            // マッピングテーブル
            string[,] mappingTable =
                {
                // SDKパラメータ                <-  OpenAPIパラメータ      
                {"AppResExtSetRemoteBrowserSetup.Result",       "ResSetRemoteBrowserSetup.Result" },
                {"AppResExtSetRemoteBrowserSetup.RebootType",   "ResSetRemoteBrowserSetup.RebootType" },
                };
            // SDKの型
            ResSetRemoteBrowserSetup output = new ResSetRemoteBrowserSetup();

            // パラメータのコピー
            new CopyValue().CopyTo(false, mappingTable, input, output);

            // This table also puts the OpenAPI name first and the SDK name second, while the
            // conversion runs from the OpenAPI response into the SDK one. The flag passed to
            // CopyTo is false here and true in ToReqMessage. Result and RebootType are the only
            // names given.
            return output;
            }
        #endregion
        }
    }
