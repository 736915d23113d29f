/*
 * Translates the set-remote-setup call between the SDK request and reply types and the 4.7 message
 * types. ToReqMessage builds an empty AppReqExtSetRemoteSetup and hands it, the SDK request and a
 * 30-row table of paired property paths to CopyValue.CopyTo. It then returns the filled message.
 * ToResSdkIF does the reverse for the reply, with a two-row table for Result and RebootType. No
 * fields are kept on the class, and each call creates its own table and CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    internal class SetRemoteSetupParameter
    {
        /// <summary>
        /// Keeps the class from being instantiated; its methods are all static.
        /// </summary>
        private SetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// The returned message is the instance created in this method, never the request passed
        /// in.
        /// </summary>
        public static AppReqExtSetRemoteSetup ToReqMessage(ReqSetRemoteSetup input)
        {
            // The table has 30 rows, AirPrintSetting among them, each pairing the same property
            // name on the message type (first) and the SDK request (second). A group left out of
            // this table is not named in the mapping given to CopyTo.
            string[,] source = new string[,] {
                { "AppReqExtSetRemoteSetup.TcpSocketSetting", "ReqSetRemoteSetup.TcpSocketSetting" }, 
                { "AppReqExtSetRemoteSetup.LdapSetting", "ReqSetRemoteSetup.LdapSetting" }, 
                { "AppReqExtSetRemoteSetup.WebDAVSetting", "ReqSetRemoteSetup.WebDAVSetting" }, 
                { "AppReqExtSetRemoteSetup.AirPrintSetting", "ReqSetRemoteSetup.AirPrintSetting" }, 
                { "AppReqExtSetRemoteSetup.HttpSetting", "ReqSetRemoteSetup.HttpSetting" }, 
                { "AppReqExtSetRemoteSetup.FtpSetting", "ReqSetRemoteSetup.FtpSetting" }, 
                { "AppReqExtSetRemoteSetup.CertDeviceSetting", "ReqSetRemoteSetup.CertDeviceSetting" }, 
                { "AppReqExtSetRemoteSetup.AuthenticationPrintSetting", "ReqSetRemoteSetup.AuthenticationPrintSetting" }, 
                { "AppReqExtSetRemoteSetup.PrintWithoutAuthSetting", "ReqSetRemoteSetup.PrintWithoutAuthSetting" }, 
                { "AppReqExtSetRemoteSetup.PublicUserFunctionLimitationSetting", "ReqSetRemoteSetup.PublicUserFunctionLimitationSetting" }, 
                { "AppReqExtSetRemoteSetup.SoundSetting", "ReqSetRemoteSetup.SoundSetting" }, 
                { "AppReqExtSetRemoteSetup.OpenAPISetting", "ReqSetRemoteSetup.OpenAPISetting" }, 
                { "AppReqExtSetRemoteSetup.DateTimeSetting", "ReqSetRemoteSetup.DateTimeSetting" }, 
                { "AppReqExtSetRemoteSetup.SystemAutoResetSetting", "ReqSetRemoteSetup.SystemAutoResetSetting" }, 
                { "AppReqExtSetRemoteSetup.ImageLogTransferSetting", "ReqSetRemoteSetup.ImageLogTransferSetting" }, 
                { "AppReqExtSetRemoteSetup.TcpIpSetting", "ReqSetRemoteSetup.TcpIpSetting" }, 
                { "AppReqExtSetRemoteSetup.NetWareSetting", "ReqSetRemoteSetup.NetWareSetting" }, 
                { "AppReqExtSetRemoteSetup.SmbSetting", "ReqSetRemoteSetup.SmbSetting" }, 
                { "AppReqExtSetRemoteSetup.AppleTalkSetting", "ReqSetRemoteSetup.AppleTalkSetting" }, 
                { "AppReqExtSetRemoteSetup.BonjourSetting", "ReqSetRemoteSetup.BonjourSetting" }, 
                { "AppReqExtSetRemoteSetup.NetworkFaxSetting", "ReqSetRemoteSetup.NetworkFaxSetting" }, 
                { "AppReqExtSetRemoteSetup.WebServiceSetting", "ReqSetRemoteSetup.WebServiceSetting" }, 
                { "AppReqExtSetRemoteSetup.BmlinksSetting", "ReqSetRemoteSetup.BmlinksSetting" }, 
                { "AppReqExtSetRemoteSetup.NetworkDetailSetting", "ReqSetRemoteSetup.NetworkDetailSetting" }, 
                { "AppReqExtSetRemoteSetup.WebBrowserEnableSetting", "ReqSetRemoteSetup.WebBrowserEnableSetting" }, 
                { "AppReqExtSetRemoteSetup.IWSSetting", "ReqSetRemoteSetup.IWSSetting" }, 
                { "AppReqExtSetRemoteSetup.BalanceShortageWarningDisplaySetting", "ReqSetRemoteSetup.BalanceShortageWarningDisplaySetting" }, 
                { "AppReqExtSetRemoteSetup.PowerSaveSetting", "ReqSetRemoteSetup.PowerSaveSetting" }, 
                { "AppReqExtSetRemoteSetup.PreviewSetting", "ReqSetRemoteSetup.PreviewSetting" }, 
                { "AppReqExtSetRemoteSetup.ThinPrintSetting", "ReqSetRemoteSetup.ThinPrintSetting" }
             };
            AppReqExtSetRemoteSetup input2 = new AppReqExtSetRemoteSetup();
            // The flag here is true, and the arguments after it are the table, the source request
            // and the destination message.
            new CopyValue().CopyTo<ReqSetRemoteSetup, AppReqExtSetRemoteSetup>(true, source, input, input2);
            return input2;
        }

        /// <summary>
        /// Creates a new SDK reply and fills only the fields named in its table from the device's
        /// reply message.
        /// </summary>
        public static ResSetRemoteSetup ToResSdkIF(AppResExtSetRemoteSetup input)
        {
            string[,] source = new string[,] {
                { "AppResExtSetRemoteSetup.Result", "ResSetRemoteSetup.Result" }, 
                { "AppResExtSetRemoteSetup.RebootType", "ResSetRemoteSetup.RebootType" }
             };
            ResSetRemoteSetup output = new ResSetRemoteSetup();
            // The flag here is false; the message is the source and the new SDK reply the
            // destination, the opposite roles from the call in ToReqMessage.
            new CopyValue().CopyTo<AppResExtSetRemoteSetup, ResSetRemoteSetup>(false, source, input, output);
            return output;
        }
    }
}
