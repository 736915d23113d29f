/*
 * Converts the set-remote-setup call between the SDK request and reply types and the 4.6 message
 * types. ToReqMessage allocates an AppReqExtSetRemoteSetup and passes it to CopyValue.CopyTo, with
 * the SDK request and a 30-row table of matching property paths. It returns the allocated message.
 * ToResSdkIF uses the same helper for the reply, mapping only Result and RebootType into a new
 * ResSetRemoteSetup. The class keeps no state, and every call builds its own table and CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class SetRemoteSetupParameter
    {
        /// <summary>
        /// Private constructor with no body, so no instance can be made; everything is reached
        /// through the static methods.
        /// </summary>
        private SetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// Always returns the message created in this method, filled from the request by the CopyTo
        /// call.
        /// </summary>
        public static AppReqExtSetRemoteSetup ToReqMessage(ReqSetRemoteSetup input)
        {
            // One row per setting group, 30 in all, including AirPrintSetting. Each row gives the
            // message-side path first and the SDK-side path second, with the same property name on
            // both. New groups need a row in this same form.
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
            // The flag passed is true, followed by the table, the SDK request as source and the
            // new message as destination.
            new CopyValue().CopyTo<ReqSetRemoteSetup, AppReqExtSetRemoteSetup>(true, source, input, input2);
            return input2;
        }

        /// <summary>
        /// Maps the device's reply message onto a new SDK reply object, limited to the two fields
        /// in the table.
        /// </summary>
        public static ResSetRemoteSetup ToResSdkIF(AppResExtSetRemoteSetup input)
        {
            // Same column order as the request table, message path first, although the message is
            // the source in this method.
            string[,] source = new string[,] {
                { "AppResExtSetRemoteSetup.Result", "ResSetRemoteSetup.Result" }, 
                { "AppResExtSetRemoteSetup.RebootType", "ResSetRemoteSetup.RebootType" }
             };
            ResSetRemoteSetup output = new ResSetRemoteSetup();
            // Passes false, unlike ToReqMessage, with the message as source and the new SDK reply
            // as destination.
            new CopyValue().CopyTo<AppResExtSetRemoteSetup, ResSetRemoteSetup>(false, source, input, output);
            return output;
        }
    }
}
