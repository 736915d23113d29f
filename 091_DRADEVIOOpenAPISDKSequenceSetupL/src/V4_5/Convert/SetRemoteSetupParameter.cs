/*
 * Converts the set-remote-setup call between the SDK request and reply types and the 4.5 message
 * types. ToReqMessage creates a blank AppReqExtSetRemoteSetup and hands it to CopyValue.CopyTo,
 * together with the SDK request and a 29-row table of matching property paths. It then returns the
 * message it created. ToResSdkIF runs the same helper the other way for the reply, with a table
 * holding Result and RebootType only. Nothing is stored on the class, and each call builds its own
 * table and CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    internal class SetRemoteSetupParameter
    {
        /// <summary>
        /// The empty private constructor blocks instantiation; all work goes through the static
        /// methods.
        /// </summary>
        private SetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// The result is a newly allocated message, so the caller's request object is never
        /// returned in its place.
        /// </summary>
        public static AppReqExtSetRemoteSetup ToReqMessage(ReqSetRemoteSetup input)
        {
            // Rows are written as "MessageType.Property" then "SdkType.Property", always with the
            // same property name on both sides. A setting group with no row here is not named in
            // the mapping that CopyTo receives.
            string[,] source = new string[,] {
                { "AppReqExtSetRemoteSetup.TcpSocketSetting", "ReqSetRemoteSetup.TcpSocketSetting" }, 
                { "AppReqExtSetRemoteSetup.LdapSetting", "ReqSetRemoteSetup.LdapSetting" }, 
                { "AppReqExtSetRemoteSetup.WebDAVSetting", "ReqSetRemoteSetup.WebDAVSetting" }, 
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
            // The flag argument is true in this direction; the table, source and destination
            // follow it in that order.
            new CopyValue().CopyTo<ReqSetRemoteSetup, AppReqExtSetRemoteSetup>(true, source, input, input2);
            return input2;
        }

        /// <summary>
        /// Builds a new SDK reply from the device's reply message, carrying over only the fields
        /// named in its table.
        /// </summary>
        public static ResSetRemoteSetup ToResSdkIF(AppResExtSetRemoteSetup input)
        {
            // The message-side path stays in the first column even though the message is the
            // source here; only the flag passed below differs from ToReqMessage.
            string[,] source = new string[,] {
                { "AppResExtSetRemoteSetup.Result", "ResSetRemoteSetup.Result" }, 
                { "AppResExtSetRemoteSetup.RebootType", "ResSetRemoteSetup.RebootType" }
             };
            ResSetRemoteSetup output = new ResSetRemoteSetup();
            // The call passes false, then the source message, then the freshly created SDK reply
            // as the destination.
            new CopyValue().CopyTo<AppResExtSetRemoteSetup, ResSetRemoteSetup>(false, source, input, output);
            return output;
        }
    }
}
