/*
 * Builds the SDK-side ResGetRemoteSetup from the AppResExtGetRemoteSetup response read from the
 * device. A single static method declares a table that pairs each source property path with its
 * destination path. It then creates an empty output object and lets CopyValue.CopyTo move the
 * listed values across. The class holds no state and cannot be instantiated, so every conversion
 * goes through ToResSdkIF.
 */
using DRADEVIO.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class GetRemoteSetupParameter
    {
        /// <summary>
        /// The private constructor keeps callers on the static ToResSdkIF, since no instance is
        /// ever needed.
        /// </summary>
        private GetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// MFPから取得した情報をSDKに設定する。
        /// </summary>
        /// <param name="input">MFPから取得した設定情報</param>
        /// <returns>設定値.</returns>
        public static ResGetRemoteSetup ToResSdkIF(AppResExtGetRemoteSetup input)
        {
            // Each of the 33 rows is {source path, destination path} in TypeName.Property form,
            // with the same property name on both sides: Result plus 32 setting groups. These are
            // plain strings, so the compiler will not flag a renamed or removed property. Adding a
            // setting group means adding a row here, and a property left out of the table is never
            // named to CopyTo.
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
            // A new output object is created on each call, so two callers never share a result.
            // Any property not reached by the copy keeps whatever the constructor gave it.
            ResGetRemoteSetup output = new ResGetRemoteSetup();
            // The false flag is passed through unchanged, and the map is the only thing telling
            // CopyTo which properties to move. Because output is returned right afterwards without
            // reassignment, its values must come from CopyTo writing into this object.
            new CopyValue().CopyTo(false, map, input, output);
            return output;
        }

    }
}
