/*
 * Converts remote-setup data between the SDK types and the version 4.1 message types. Going out,
 * ToReqMessage names each settings group of a ReqSetRemoteSetup in a path table and lets
 * CopyValue.CopyTo fill a new AppReqExtSetRemoteSetup. Coming back, ToResSdkIF does the same with
 * Result and RebootType into a new ResSetRemoteSetup. Both methods build their table, target and
 * copier afresh on every call and share nothing.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtSetRemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// Static-only helper, and the private constructor below blocks instantiation.
    /// </summary>
    internal class SetRemoteSetupParameter
    {
        private SetRemoteSetupParameter() { }
        
        
        /// <summary>
        /// Only the members named in the table below are handed to CopyTo, so adding a settings
        /// group means adding a row here.
        /// </summary>
        public static AppReqExtSetRemoteSetup ToReqMessage(ReqSetRemoteSetup input)
        {
            // Each of the 29 rows pairs an AppReqExtSetRemoteSetup path with the ReqSetRemoteSetup
            // path of the same member name, message column first.
            string[,] assignPaths = {
                                        {"AppReqExtSetRemoteSetup.TcpSocketSetting", "ReqSetRemoteSetup.TcpSocketSetting"},
                                        {"AppReqExtSetRemoteSetup.LdapSetting", "ReqSetRemoteSetup.LdapSetting"},
                                        {"AppReqExtSetRemoteSetup.WebDAVSetting", "ReqSetRemoteSetup.WebDAVSetting"},
                                        {"AppReqExtSetRemoteSetup.HttpSetting", "ReqSetRemoteSetup.HttpSetting"},
                                        {"AppReqExtSetRemoteSetup.FtpSetting", "ReqSetRemoteSetup.FtpSetting"},
                                        {"AppReqExtSetRemoteSetup.CertDeviceSetting", "ReqSetRemoteSetup.CertDeviceSetting"},
                                        {"AppReqExtSetRemoteSetup.AuthenticationPrintSetting", "ReqSetRemoteSetup.AuthenticationPrintSetting"},
                                        {"AppReqExtSetRemoteSetup.PrintWithoutAuthSetting", "ReqSetRemoteSetup.PrintWithoutAuthSetting"},
                                        {"AppReqExtSetRemoteSetup.PublicUserFunctionLimitationSetting", "ReqSetRemoteSetup.PublicUserFunctionLimitationSetting"},
                                        {"AppReqExtSetRemoteSetup.SoundSetting", "ReqSetRemoteSetup.SoundSetting"},
                                        {"AppReqExtSetRemoteSetup.OpenAPISetting", "ReqSetRemoteSetup.OpenAPISetting"},
                                        {"AppReqExtSetRemoteSetup.DateTimeSetting", "ReqSetRemoteSetup.DateTimeSetting"},
                                        {"AppReqExtSetRemoteSetup.SystemAutoResetSetting", "ReqSetRemoteSetup.SystemAutoResetSetting"},
                                        {"AppReqExtSetRemoteSetup.ImageLogTransferSetting", "ReqSetRemoteSetup.ImageLogTransferSetting"},
                                        {"AppReqExtSetRemoteSetup.TcpIpSetting", "ReqSetRemoteSetup.TcpIpSetting"},
                                        {"AppReqExtSetRemoteSetup.NetWareSetting", "ReqSetRemoteSetup.NetWareSetting"},
                                        {"AppReqExtSetRemoteSetup.SmbSetting", "ReqSetRemoteSetup.SmbSetting"},
                                        {"AppReqExtSetRemoteSetup.AppleTalkSetting", "ReqSetRemoteSetup.AppleTalkSetting"},
                                        {"AppReqExtSetRemoteSetup.BonjourSetting", "ReqSetRemoteSetup.BonjourSetting"},
                                        {"AppReqExtSetRemoteSetup.NetworkFaxSetting", "ReqSetRemoteSetup.NetworkFaxSetting"},
                                        {"AppReqExtSetRemoteSetup.WebServiceSetting", "ReqSetRemoteSetup.WebServiceSetting"},
                                        {"AppReqExtSetRemoteSetup.BmlinksSetting", "ReqSetRemoteSetup.BmlinksSetting"},
                                        {"AppReqExtSetRemoteSetup.NetworkDetailSetting", "ReqSetRemoteSetup.NetworkDetailSetting"},
                                        {"AppReqExtSetRemoteSetup.WebBrowserEnableSetting", "ReqSetRemoteSetup.WebBrowserEnableSetting"},
                                        {"AppReqExtSetRemoteSetup.IWSSetting", "ReqSetRemoteSetup.IWSSetting"},
                                        {"AppReqExtSetRemoteSetup.BalanceShortageWarningDisplaySetting", "ReqSetRemoteSetup.BalanceShortageWarningDisplaySetting"},
                                        {"AppReqExtSetRemoteSetup.PowerSaveSetting", "ReqSetRemoteSetup.PowerSaveSetting"},
                                        {"AppReqExtSetRemoteSetup.PreviewSetting", "ReqSetRemoteSetup.PreviewSetting"},
                                        {"AppReqExtSetRemoteSetup.ThinPrintSetting", "ReqSetRemoteSetup.ThinPrintSetting"}
                                    };
            // Starts as a blank message, and CopyTo fills it from input.
            AppReqExtSetRemoteSetup apiMessage = new AppReqExtSetRemoteSetup();
            CopyValue cp = new CopyValue();
            // The flag is true for this SDK-to-message direction and false in ToResSdkIF, while
            // the column order stays message-first in both tables.
            cp.CopyTo(true, assignPaths, input, apiMessage);
            return apiMessage;
        }


        /// <summary>
        /// Only the result code and the reboot type travel back to the SDK object.
        /// </summary>
        public static ResSetRemoteSetup ToResSdkIF(AppResExtSetRemoteSetup input)
        {
            // As in the request table, column one is the message member, here read from input, and
            // column two the SDK member written on output.
            string[,] assignPaths = {
                                        {"AppResExtSetRemoteSetup.Result","ResSetRemoteSetup.Result"},
                                        {"AppResExtSetRemoteSetup.RebootType","ResSetRemoteSetup.RebootType"},
                                   };
            ResSetRemoteSetup output = new ResSetRemoteSetup();
            // Each conversion uses its own CopyValue instance.
            CopyValue cp = new CopyValue();
            cp.CopyTo(false, assignPaths, input, output);
            return output;
        }

    }
}
