/*
 * Converts a 4.8 message-library setup-info response into the SDK's ResGetSetupInfo through
 * CopyValue.CopyTo, driven by a two-row name table; the private constructor leaves the static
 * method as the only way in.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.CommonNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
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
		/// レスポンスが4.8で固有のものに変換する
        /// MFPからのレスポンスをSDKのIFへ変換する
		/// </summary>
		/// <param name="input">MFP制御用SDKのレスポンスパラメーター</param>
        public static ResGetSetupInfo ToResSdkIF(AppResExtGetSetupInfo input)
        {
            string[,] rules =
            {
                { "AppResExtGetSetupInfo.Result", "ResGetSetupInfo.Result" },
                { "AppResExtGetSetupInfo.SetupInfo", "ResGetSetupInfo.SetupInfo" },
            };

            ResGetSetupInfo output = new ResGetSetupInfo();
            // The first argument is false here, as in the other response conversions shown, while
            // the request conversions pass true.
            new CopyValue().CopyTo(false, rules, input, output);
            return output;
        }
    }
}
