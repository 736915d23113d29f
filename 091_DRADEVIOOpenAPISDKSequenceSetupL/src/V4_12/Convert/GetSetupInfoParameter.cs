/*
 * Converts the 4.12 message library's setup-info response into the SDK's version-independent
 * ResGetSetupInfo by handing a two-row name table to CopyValue.CopyTo; the class has only this
 * static method, and its private constructor blocks instantiation.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.CommonNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// リモート設定情報取得
    /// </summary>
    class GetSetupInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetSetupInfoParameter()
        {
        }

        /// <summary>
		/// リモート設定情報取得
		/// レスポンスが4.12で固有のものに変換する
        /// MFPからのレスポンスをSDKのIFへ変換する
		/// </summary>
		/// <param name="input">MFP制御用SDKのレスポンスパラメーター</param>
        public static ResGetSetupInfo ToResSdkIF(AppResExtGetSetupInfo input)
        {
            // Each row pairs a member of the 4.12 response, in the first column, with the SDK
            // response member it maps to, in the second.
            string[,] rules =
            {
                { "AppResExtGetSetupInfo.Result", "ResGetSetupInfo.Result" },
                { "AppResExtGetSetupInfo.SetupInfo", "ResGetSetupInfo.SetupInfo" },
            };

            ResGetSetupInfo output = new ResGetSetupInfo();
            new CopyValue().CopyTo(false, rules, input, output);
            return output;
        }
    }
}
