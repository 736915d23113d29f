/*
 * Converts a GetRemoteSetup response from the version 4.12 message library type, bound through the
 * ExtRes_GetRemoteSetup alias, into the SDK's ResGetRemoteSetup. Its only constructor is private,
 * so the class is used only through its one static method. That method fills a 36-row, two-column
 * table, each row pairing a member of AppResExtGetRemoteSetup with the same-named member of
 * ResGetRemoteSetup. It then creates an empty output object and lets CopyValue.CopyTo move the
 * values across. The table is the only place in this class that names the settings involved in the
 * copy.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS;

using ExtRes_GetRemoteSetup = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS.AppResExtGetRemoteSetup;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
    {
    /// <summary>\brief The "GetRemoteSetup" message parameter converter of API Ver.4.12. \par</summary>
    internal class GetRemoteSetupParameter
        {
        //****************************************************************************************
        // コンストラクタ/デストラクタ
        //****************************************************************************************
        #region コンストラクタ/デストラクタ
        /// <summary>\brief This constructor is prohibited to instantiate.</summary>
        private GetRemoteSetupParameter()
            {
            }
        #endregion

        //****************************************************************************************
        // パブリックメソッド
        //****************************************************************************************
        #region パブリックメソッド
        /// <summary>\brief Message parameter converter from Response of OpenAPI to SDK interface Response.</summary>
        /// <param name="input">Parameter of Response message.</param>
        /// <returns>Parameter of Response message.</returns>
        public static ResGetRemoteSetup ToResSdkIF(ExtRes_GetRemoteSetup input)
            {
            // マッピングテーブル
            string[,] mappingTable =
                {
                // SDKパラメータ                <-  OpenAPIパラメータ      
                {"AppResExtGetRemoteSetup.Result",     "ResGetRemoteSetup.Result" },
                {"AppResExtGetRemoteSetup.TcpSocketSetting",     "ResGetRemoteSetup.TcpSocketSetting" },
                {"AppResExtGetRemoteSetup.LdapSetting",     "ResGetRemoteSetup.LdapSetting" },
                {"AppResExtGetRemoteSetup.WebDAVSetting",     "ResGetRemoteSetup.WebDAVSetting" },
                {"AppResExtGetRemoteSetup.AirPrintSetting",     "ResGetRemoteSetup.AirPrintSetting" },
                {"AppResExtGetRemoteSetup.HttpSetting",     "ResGetRemoteSetup.HttpSetting" },
                {"AppResExtGetRemoteSetup.FtpSetting",     "ResGetRemoteSetup.FtpSetting" },
                {"AppResExtGetRemoteSetup.CertificateSetting",     "ResGetRemoteSetup.CertificateSetting" },
                {"AppResExtGetRemoteSetup.CertDeviceSetting",     "ResGetRemoteSetup.CertDeviceSetting" },
                {"AppResExtGetRemoteSetup.AuthenticationPrintSetting",     "ResGetRemoteSetup.AuthenticationPrintSetting" },
                {"AppResExtGetRemoteSetup.PrintWithoutAuthSetting",     "ResGetRemoteSetup.PrintWithoutAuthSetting" },
                {"AppResExtGetRemoteSetup.PublicUserFunctionLimitationSetting",     "ResGetRemoteSetup.PublicUserFunctionLimitationSetting" },
                {"AppResExtGetRemoteSetup.SoundSetting",     "ResGetRemoteSetup.SoundSetting" },
                {"AppResExtGetRemoteSetup.OpenAPISetting",     "ResGetRemoteSetup.OpenAPISetting" },
                {"AppResExtGetRemoteSetup.DateTimeSetting",     "ResGetRemoteSetup.DateTimeSetting" },
                {"AppResExtGetRemoteSetup.SystemAutoResetSetting",     "ResGetRemoteSetup.SystemAutoResetSetting" },
                {"AppResExtGetRemoteSetup.ImageLogTransferSetting",     "ResGetRemoteSetup.ImageLogTransferSetting" },
                {"AppResExtGetRemoteSetup.WebBrowserSetting",   "ResGetRemoteSetup.WebBrowserSetting" },
                {"AppResExtGetRemoteSetup.WebBrowserEnableSetting", "ResGetRemoteSetup.WebBrowserEnableSetting"},
                {"AppResExtGetRemoteSetup.TcpIpSetting", "ResGetRemoteSetup.TcpIpSetting"},
                {"AppResExtGetRemoteSetup.NetWareSetting", "ResGetRemoteSetup.NetWareSetting"},
                {"AppResExtGetRemoteSetup.SmbSetting", "ResGetRemoteSetup.SmbSetting"},
                {"AppResExtGetRemoteSetup.AppleTalkSetting", "ResGetRemoteSetup.AppleTalkSetting"},
                {"AppResExtGetRemoteSetup.BonjourSetting", "ResGetRemoteSetup.BonjourSetting"},
                {"AppResExtGetRemoteSetup.NetworkFaxSetting", "ResGetRemoteSetup.NetworkFaxSetting"},
                {"AppResExtGetRemoteSetup.WebServiceSetting", "ResGetRemoteSetup.WebServiceSetting"},
                {"AppResExtGetRemoteSetup.BmlinksSetting", "ResGetRemoteSetup.BmlinksSetting"},
                {"AppResExtGetRemoteSetup.NetworkDetailSetting", "ResGetRemoteSetup.NetworkDetailSetting"},
                {"AppResExtGetRemoteSetup.IWSSetting", "ResGetRemoteSetup.IWSSetting"},
                {"AppResExtGetRemoteSetup.BalanceShortageWarningDisplaySetting", "ResGetRemoteSetup.BalanceShortageWarningDisplaySetting"},
                {"AppResExtGetRemoteSetup.PowerSaveSetting", "ResGetRemoteSetup.PowerSaveSetting"},
                {"AppResExtGetRemoteSetup.PreviewSetting", "ResGetRemoteSetup.PreviewSetting"},
                {"AppResExtGetRemoteSetup.ThinPrintSetting", "ResGetRemoteSetup.ThinPrintSetting"},
                {"AppResExtGetRemoteSetup.MopriaSetting", "ResGetRemoteSetup.MopriaSetting"},
                {"AppResExtGetRemoteSetup.BrowserSecuritySetting", "ResGetRemoteSetup.BrowserSecuritySetting"},
                {"AppResExtGetRemoteSetup.InitialBrowserSetting", "ResGetRemoteSetup.InitialBrowserSetting"},
                };
            // SDKの型
            ResGetRemoteSetup output = new ResGetRemoteSetup();

            // パラメータのコピー
            new CopyValue().CopyTo(false, mappingTable, input, output);

            // A new ResGetRemoteSetup is created per call, so callers never share an output
            // object, and members that CopyTo leaves alone keep the values ResGetRemoteSetup's
            // constructor gave them. CopyTo gets false as its first argument, matching the other
            // response conversions shown, while the request conversion passes true. Member names
            // in the table are plain strings, so the compiler does not check them against either
            // type.
            return output;
            }
        #endregion
        }
    }
