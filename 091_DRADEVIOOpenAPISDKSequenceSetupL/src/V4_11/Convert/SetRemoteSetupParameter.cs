/*
 * Converts in both directions for the set-remote-setup exchange. ToReqMessage turns the SDK
 * request ReqSetRemoteSetup into the message library's AppReqExtSetRemoteSetup. ToResSdkIF turns
 * the message response AppResExtSetRemoteSetup back into the SDK's ResSetRemoteSetup. Each method
 * builds a table of member-path pairs, creates an empty destination, and lets CopyValue.CopyTo
 * move the values; the two methods share no state and can be called in any order.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class SetRemoteSetupParameter
    {
        /// <summary>
        /// Private, so the class serves only as a holder for its static methods.
        /// </summary>
        private SetRemoteSetupParameter() { }

        public static MessageSetup4_11Library.IF.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup ToReqMessage(
            SequenceSetupLibrary.IF.ReqSetRemoteSetupNS.ReqSetRemoteSetup input)
        {
            // Holds 33 rows of {message-side path, SDK-side path}. Because the input here is the
            // SDK request, the destination's path is in the first column and the source's in the
            // second. The request table has no Result row, and any setting left out of it is not
            // among the pairs handed to CopyTo.
            string[,] nameTable = new string[,] {
				{"AppReqExtSetRemoteSetup.TcpSocketSetting", "ReqSetRemoteSetup.TcpSocketSetting" },
				{"AppReqExtSetRemoteSetup.LdapSetting", "ReqSetRemoteSetup.LdapSetting" },
				{"AppReqExtSetRemoteSetup.WebDAVSetting", "ReqSetRemoteSetup.WebDAVSetting" },
				{"AppReqExtSetRemoteSetup.AirPrintSetting", "ReqSetRemoteSetup.AirPrintSetting" },
				{"AppReqExtSetRemoteSetup.HttpSetting", "ReqSetRemoteSetup.HttpSetting" },
				{"AppReqExtSetRemoteSetup.FtpSetting", "ReqSetRemoteSetup.FtpSetting" },
				{"AppReqExtSetRemoteSetup.CertDeviceSetting", "ReqSetRemoteSetup.CertDeviceSetting" },
				{"AppReqExtSetRemoteSetup.AuthenticationPrintSetting", "ReqSetRemoteSetup.AuthenticationPrintSetting" },
				{"AppReqExtSetRemoteSetup.PrintWithoutAuthSetting", "ReqSetRemoteSetup.PrintWithoutAuthSetting" },
				{"AppReqExtSetRemoteSetup.PublicUserFunctionLimitationSetting", "ReqSetRemoteSetup.PublicUserFunctionLimitationSetting" },
				{"AppReqExtSetRemoteSetup.SoundSetting", "ReqSetRemoteSetup.SoundSetting" },
				{"AppReqExtSetRemoteSetup.OpenAPISetting", "ReqSetRemoteSetup.OpenAPISetting" },
				{"AppReqExtSetRemoteSetup.DateTimeSetting", "ReqSetRemoteSetup.DateTimeSetting" },
				{"AppReqExtSetRemoteSetup.SystemAutoResetSetting", "ReqSetRemoteSetup.SystemAutoResetSetting" },
				{"AppReqExtSetRemoteSetup.ImageLogTransferSetting", "ReqSetRemoteSetup.ImageLogTransferSetting" },
				{"AppReqExtSetRemoteSetup.TcpIpSetting", "ReqSetRemoteSetup.TcpIpSetting" },
				{"AppReqExtSetRemoteSetup.NetWareSetting", "ReqSetRemoteSetup.NetWareSetting" },
				{"AppReqExtSetRemoteSetup.SmbSetting", "ReqSetRemoteSetup.SmbSetting" },
				{"AppReqExtSetRemoteSetup.AppleTalkSetting", "ReqSetRemoteSetup.AppleTalkSetting" },
				{"AppReqExtSetRemoteSetup.BonjourSetting", "ReqSetRemoteSetup.BonjourSetting" },
				{"AppReqExtSetRemoteSetup.NetworkFaxSetting", "ReqSetRemoteSetup.NetworkFaxSetting" },
				{"AppReqExtSetRemoteSetup.WebServiceSetting", "ReqSetRemoteSetup.WebServiceSetting" },
				{"AppReqExtSetRemoteSetup.BmlinksSetting", "ReqSetRemoteSetup.BmlinksSetting" },
				{"AppReqExtSetRemoteSetup.NetworkDetailSetting", "ReqSetRemoteSetup.NetworkDetailSetting" },
				{"AppReqExtSetRemoteSetup.WebBrowserEnableSetting", "ReqSetRemoteSetup.WebBrowserEnableSetting" },
				{"AppReqExtSetRemoteSetup.IWSSetting", "ReqSetRemoteSetup.IWSSetting" },
				{"AppReqExtSetRemoteSetup.BalanceShortageWarningDisplaySetting", "ReqSetRemoteSetup.BalanceShortageWarningDisplaySetting" },
				{"AppReqExtSetRemoteSetup.PowerSaveSetting", "ReqSetRemoteSetup.PowerSaveSetting" },
				{"AppReqExtSetRemoteSetup.PreviewSetting", "ReqSetRemoteSetup.PreviewSetting" },
				{"AppReqExtSetRemoteSetup.ThinPrintSetting", "ReqSetRemoteSetup.ThinPrintSetting" },
				{"AppReqExtSetRemoteSetup.BrowserSecuritySetting", "ReqSetRemoteSetup.BrowserSecuritySetting" },
				{"AppReqExtSetRemoteSetup.InitialBrowserSetting", "ReqSetRemoteSetup.InitialBrowserSetting" },
				{"AppReqExtSetRemoteSetup.MopriaSetting", "ReqSetRemoteSetup.MopriaSetting" }
		};

            MessageSetup4_11Library.IF.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup dest = new MessageSetup4_11Library.IF.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup();
            // The true flag is passed with this orientation, where the SDK object is the source;
            // ToResSdkIF below passes false when the message object is the source.
            new CopyValue().CopyTo(true, nameTable, input, dest);

            return dest;
        }

        /// <summary>
        /// Only Result and RebootType are paired for the response, so those are the only members
        /// this table names for the returned ResSetRemoteSetup.
        /// </summary>
        public static SequenceSetupLibrary.IF.ResSetRemoteSetupNS.ResSetRemoteSetup ToResSdkIF(
            MessageSetup4_11Library.IF.AppResExtSetRemoteSetupNS.AppResExtSetRemoteSetup input)
        {
            // Each row is {source path, destination path}, with the message response listed first.
            string[,] nameTable = new string[,] {
                {"AppResExtSetRemoteSetup.Result", "ResSetRemoteSetup.Result" },
                {"AppResExtSetRemoteSetup.RebootType", "ResSetRemoteSetup.RebootType" }
            };

            SequenceSetupLibrary.IF.ResSetRemoteSetupNS.ResSetRemoteSetup dest = new SequenceSetupLibrary.IF.ResSetRemoteSetupNS.ResSetRemoteSetup();
            new CopyValue().CopyTo(false, nameTable, input, dest);

            return dest;
        }
    }
}
