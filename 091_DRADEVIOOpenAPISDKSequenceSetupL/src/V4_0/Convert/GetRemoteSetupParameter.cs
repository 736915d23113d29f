/*
 * Converts a get-remote-setup response from the message library's AppResExtGetRemoteSetup into the
 * SDK's ResGetRemoteSetup. A name table pairs each member path on the message side with the
 * matching path on the SDK side. The actual copying is handed to CopyValue.CopyTo together with a
 * fresh destination object. The class has only a static entry point and cannot be instantiated.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class GetRemoteSetupParameter
    {
        /// <summary>
        /// The private constructor keeps this class a holder for its static conversion method.
        /// </summary>
        private GetRemoteSetupParameter() { }

        /// <summary>
        /// Returns a new ResGetRemoteSetup filled from input through the table, with input passed
        /// to CopyTo as the source.
        /// </summary>
        public static SequenceSetupLibrary.IF.ResGetRemoteSetupNS.ResGetRemoteSetup ToResSdkIF(
            MessageSetup4_0Library.IF.AppResExtGetRemoteSetupNS.AppResExtGetRemoteSetup input)
        {
            // Each row is {message-side path, SDK-side path}, which puts the source first and the
            // destination second. The table has 32 rows, starting with Result and followed by the
            // setting groups. A setting present on both types but absent from this table is not
            // among the pairs given to CopyTo, so any new setting needs a row here.
            string[,] nameTable = new string[,] {
                {"AppResExtGetRemoteSetup.Result", "ResGetRemoteSetup.Result" },
                {"AppResExtGetRemoteSetup.TcpSocketSetting", "ResGetRemoteSetup.TcpSocketSetting" },
                {"AppResExtGetRemoteSetup.LdapSetting", "ResGetRemoteSetup.LdapSetting" },
                {"AppResExtGetRemoteSetup.WebDAVSetting", "ResGetRemoteSetup.WebDAVSetting" },
                {"AppResExtGetRemoteSetup.AirPrintSetting", "ResGetRemoteSetup.AirPrintSetting" },
                {"AppResExtGetRemoteSetup.HttpSetting", "ResGetRemoteSetup.HttpSetting" },
                {"AppResExtGetRemoteSetup.FtpSetting", "ResGetRemoteSetup.FtpSetting" },
                {"AppResExtGetRemoteSetup.CertificateSetting", "ResGetRemoteSetup.CertificateSetting" },
                {"AppResExtGetRemoteSetup.CertDeviceSetting", "ResGetRemoteSetup.CertDeviceSetting" },
                {"AppResExtGetRemoteSetup.AuthenticationPrintSetting", "ResGetRemoteSetup.AuthenticationPrintSetting" },
                {"AppResExtGetRemoteSetup.PrintWithoutAuthSetting", "ResGetRemoteSetup.PrintWithoutAuthSetting" },
                {"AppResExtGetRemoteSetup.PublicUserFunctionLimitationSetting", "ResGetRemoteSetup.PublicUserFunctionLimitationSetting" },
                {"AppResExtGetRemoteSetup.SoundSetting", "ResGetRemoteSetup.SoundSetting" },
                {"AppResExtGetRemoteSetup.OpenAPISetting", "ResGetRemoteSetup.OpenAPISetting" },
                {"AppResExtGetRemoteSetup.DateTimeSetting", "ResGetRemoteSetup.DateTimeSetting" },
                {"AppResExtGetRemoteSetup.SystemAutoResetSetting", "ResGetRemoteSetup.SystemAutoResetSetting" },
                {"AppResExtGetRemoteSetup.ImageLogTransferSetting", "ResGetRemoteSetup.ImageLogTransferSetting" },
                {"AppResExtGetRemoteSetup.WebBrowserSetting", "ResGetRemoteSetup.WebBrowserSetting" },
                {"AppResExtGetRemoteSetup.WebBrowserEnableSetting", "ResGetRemoteSetup.WebBrowserEnableSetting" },
                {"AppResExtGetRemoteSetup.TcpIpSetting", "ResGetRemoteSetup.TcpIpSetting" },
                {"AppResExtGetRemoteSetup.NetWareSetting", "ResGetRemoteSetup.NetWareSetting" },
                {"AppResExtGetRemoteSetup.SmbSetting", "ResGetRemoteSetup.SmbSetting" },
                {"AppResExtGetRemoteSetup.AppleTalkSetting", "ResGetRemoteSetup.AppleTalkSetting" },
                {"AppResExtGetRemoteSetup.BonjourSetting", "ResGetRemoteSetup.BonjourSetting" },
                {"AppResExtGetRemoteSetup.NetworkFaxSetting", "ResGetRemoteSetup.NetworkFaxSetting" },
                {"AppResExtGetRemoteSetup.WebServiceSetting", "ResGetRemoteSetup.WebServiceSetting" },
                {"AppResExtGetRemoteSetup.BmlinksSetting", "ResGetRemoteSetup.BmlinksSetting" },
                {"AppResExtGetRemoteSetup.NetworkDetailSetting", "ResGetRemoteSetup.NetworkDetailSetting" },
                {"AppResExtGetRemoteSetup.IWSSetting", "ResGetRemoteSetup.IWSSetting" },
                {"AppResExtGetRemoteSetup.BalanceShortageWarningDisplaySetting", "ResGetRemoteSetup.BalanceShortageWarningDisplaySetting" },
                {"AppResExtGetRemoteSetup.PowerSaveSetting", "ResGetRemoteSetup.PowerSaveSetting" },
                {"AppResExtGetRemoteSetup.PreviewSetting", "ResGetRemoteSetup.PreviewSetting" }
            };

            SequenceSetupLibrary.IF.ResGetRemoteSetupNS.ResGetRemoteSetup dest = new SequenceSetupLibrary.IF.ResGetRemoteSetupNS.ResGetRemoteSetup();
            // The false flag is passed in this direction, where the message object is the input.
            // The request conversion in SetRemoteSetupParameter passes true when the SDK object is
            // the input.
            new CopyValue().CopyTo(false, nameTable, input, dest);

            return dest;
        }
    }
}
