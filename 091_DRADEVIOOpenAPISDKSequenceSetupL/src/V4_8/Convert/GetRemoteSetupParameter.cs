/*
 * Translates the MessageSetup4_8Library AppResExtGetRemoteSetup response into ResGetRemoteSetup
 * for SDK callers. ToResSdkIF builds a path table, creates an empty destination object and
 * delegates the per-property copy to CopyValue.CopyTo. The class keeps no shared state, so each
 * call works only on its own input and output.
 */
using DRADEVIO.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.OpenAPIInfo;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    internal class GetRemoteSetupParameter
    {
        /// <summary>
        /// The private constructor leaves ToResSdkIF as the single entry point.
        /// </summary>
        private GetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// MFPから取得した情報をSDKに設定する。
        /// </summary>
        /// <param name="input">MFPから取得した前回設定情報の設定</param>
        /// <returns>前回設定値.</returns>
        public static ResGetRemoteSetup ToResSdkIF(AppResExtGetRemoteSetup input)
        {
            // This table has 33 pairs of "AppResExtGetRemoteSetup.X" to "ResGetRemoteSetup.X":
            // Result plus 32 setting groups, each copied under an unchanged name. The compiler
            // sees only strings here, so renaming a property on either type needs a matching edit.
            // A setting group without a row is not named to CopyTo.
            string[,] map = new string[,] {
                { "AppResExtGetRemoteSetup.Result","ResGetRemoteSetup.Result"},
				{ "AppResExtGetRemoteSetup.TcpSocketSetting","ResGetRemoteSetup.TcpSocketSetting"},
				{ "AppResExtGetRemoteSetup.LdapSetting","ResGetRemoteSetup.LdapSetting"},
				{ "AppResExtGetRemoteSetup.WebDAVSetting","ResGetRemoteSetup.WebDAVSetting"},
				{ "AppResExtGetRemoteSetup.AirPrintSetting","ResGetRemoteSetup.AirPrintSetting"},
				{ "AppResExtGetRemoteSetup.HttpSetting","ResGetRemoteSetup.HttpSetting"},
				{ "AppResExtGetRemoteSetup.FtpSetting","ResGetRemoteSetup.FtpSetting"},
				{ "AppResExtGetRemoteSetup.CertificateSetting","ResGetRemoteSetup.CertificateSetting"},
				{ "AppResExtGetRemoteSetup.CertDeviceSetting","ResGetRemoteSetup.CertDeviceSetting"},
				{ "AppResExtGetRemoteSetup.AuthenticationPrintSetting","ResGetRemoteSetup.AuthenticationPrintSetting"},
				{ "AppResExtGetRemoteSetup.PrintWithoutAuthSetting","ResGetRemoteSetup.PrintWithoutAuthSetting"},
				{ "AppResExtGetRemoteSetup.PublicUserFunctionLimitationSetting","ResGetRemoteSetup.PublicUserFunctionLimitationSetting"},
				{ "AppResExtGetRemoteSetup.SoundSetting","ResGetRemoteSetup.SoundSetting"},
				{ "AppResExtGetRemoteSetup.OpenAPISetting","ResGetRemoteSetup.OpenAPISetting"},
				{ "AppResExtGetRemoteSetup.DateTimeSetting","ResGetRemoteSetup.DateTimeSetting"},
				{ "AppResExtGetRemoteSetup.SystemAutoResetSetting","ResGetRemoteSetup.SystemAutoResetSetting"},
				{ "AppResExtGetRemoteSetup.ImageLogTransferSetting","ResGetRemoteSetup.ImageLogTransferSetting"},
				{ "AppResExtGetRemoteSetup.WebBrowserSetting","ResGetRemoteSetup.WebBrowserSetting"},
				{ "AppResExtGetRemoteSetup.WebBrowserEnableSetting","ResGetRemoteSetup.WebBrowserEnableSetting"},
				{ "AppResExtGetRemoteSetup.TcpIpSetting","ResGetRemoteSetup.TcpIpSetting"},
				{ "AppResExtGetRemoteSetup.NetWareSetting","ResGetRemoteSetup.NetWareSetting"},
				{ "AppResExtGetRemoteSetup.SmbSetting","ResGetRemoteSetup.SmbSetting"},
				{ "AppResExtGetRemoteSetup.AppleTalkSetting","ResGetRemoteSetup.AppleTalkSetting"},
				{ "AppResExtGetRemoteSetup.BonjourSetting","ResGetRemoteSetup.BonjourSetting"},
				{ "AppResExtGetRemoteSetup.NetworkFaxSetting","ResGetRemoteSetup.NetworkFaxSetting"},
				{ "AppResExtGetRemoteSetup.WebServiceSetting","ResGetRemoteSetup.WebServiceSetting"},
				{ "AppResExtGetRemoteSetup.BmlinksSetting","ResGetRemoteSetup.BmlinksSetting"},
				{ "AppResExtGetRemoteSetup.NetworkDetailSetting","ResGetRemoteSetup.NetworkDetailSetting"},
				{ "AppResExtGetRemoteSetup.IWSSetting","ResGetRemoteSetup.IWSSetting"},
				{ "AppResExtGetRemoteSetup.BalanceShortageWarningDisplaySetting","ResGetRemoteSetup.BalanceShortageWarningDisplaySetting"},
				{ "AppResExtGetRemoteSetup.PowerSaveSetting","ResGetRemoteSetup.PowerSaveSetting"},
				{ "AppResExtGetRemoteSetup.PreviewSetting","ResGetRemoteSetup.PreviewSetting"},
				{ "AppResExtGetRemoteSetup.ThinPrintSetting","ResGetRemoteSetup.ThinPrintSetting"}

			};
            // Created anew on every call, so the returned object belongs to the caller alone.
            // Fields the copy does not touch keep their constructor values.
            ResGetRemoteSetup output = new ResGetRemoteSetup();
            // The map decides which properties are copied and the false flag is forwarded
            // untouched. Results reach the caller only through CopyTo filling this output
            // instance, which is then returned.
            new CopyValue().CopyTo(false, map, input, output);
            return output;
        }

    }
}
