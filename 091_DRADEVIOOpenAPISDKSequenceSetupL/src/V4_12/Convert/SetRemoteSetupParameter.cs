/*
 * Converts the SDK remote setup request into the MessageSetup4_12Library request message, and the
 * reply message back into the SDK response. Both directions work the same way: a table of
 * member-path pairs, a new output object, and one CopyValue.CopyTo call. The first argument of
 * that call is true for the outbound request and false for the inbound response. The request table
 * lists 33 setting groups, and the response table lists two members, Result and RebootType.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    internal class SetRemoteSetupParameter
    {
        /// <summary>
        /// The private constructor prevents instances; both conversions are static.
        /// </summary>
        private SetRemoteSetupParameter() { }

        public static AppReqExtSetRemoteSetup ToReqMessage(ReqSetRemoteSetup input)
        {
            // Each row names the message member first and the SDK member second, and both sides
            // use the same property name, so a new group is added by appending a row in the same
            // form. The size is declared as [33, 2] and C# requires the initializer to match it,
            // so adding one row means changing 33 to 34. Because the paths are strings, a misspelt
            // name is not caught by the compiler.
            string[,] tblParam = new string[33, 2] { 
                { "AppReqExtSetRemoteSetup.TcpSocketSetting", 
                  "ReqSetRemoteSetup.TcpSocketSetting"}, 
                { "AppReqExtSetRemoteSetup.LdapSetting", 
                  "ReqSetRemoteSetup.LdapSetting"}, 
                { "AppReqExtSetRemoteSetup.WebDAVSetting", 
                  "ReqSetRemoteSetup.WebDAVSetting"}, 
                { "AppReqExtSetRemoteSetup.AirPrintSetting", 
                  "ReqSetRemoteSetup.AirPrintSetting"}, 
                { "AppReqExtSetRemoteSetup.HttpSetting", 
                  "ReqSetRemoteSetup.HttpSetting"}, 
                { "AppReqExtSetRemoteSetup.FtpSetting", 
                  "ReqSetRemoteSetup.FtpSetting"}, 
                { "AppReqExtSetRemoteSetup.CertDeviceSetting", 
                  "ReqSetRemoteSetup.CertDeviceSetting"}, 
                { "AppReqExtSetRemoteSetup.AuthenticationPrintSetting", 
                  "ReqSetRemoteSetup.AuthenticationPrintSetting"}, 
                { "AppReqExtSetRemoteSetup.PrintWithoutAuthSetting", 
                  "ReqSetRemoteSetup.PrintWithoutAuthSetting"}, 
                { "AppReqExtSetRemoteSetup.PublicUserFunctionLimitationSetting", 
                  "ReqSetRemoteSetup.PublicUserFunctionLimitationSetting"}, 
                { "AppReqExtSetRemoteSetup.SoundSetting", 
                  "ReqSetRemoteSetup.SoundSetting"}, 
                { "AppReqExtSetRemoteSetup.OpenAPISetting", 
                  "ReqSetRemoteSetup.OpenAPISetting"}, 
                { "AppReqExtSetRemoteSetup.DateTimeSetting", 
                  "ReqSetRemoteSetup.DateTimeSetting"}, 
                { "AppReqExtSetRemoteSetup.SystemAutoResetSetting", 
                  "ReqSetRemoteSetup.SystemAutoResetSetting"}, 
                { "AppReqExtSetRemoteSetup.ImageLogTransferSetting", 
                  "ReqSetRemoteSetup.ImageLogTransferSetting"}, 
                { "AppReqExtSetRemoteSetup.TcpIpSetting", 
                  "ReqSetRemoteSetup.TcpIpSetting"}, 
                { "AppReqExtSetRemoteSetup.NetWareSetting", 
                  "ReqSetRemoteSetup.NetWareSetting"}, 
                { "AppReqExtSetRemoteSetup.SmbSetting", 
                  "ReqSetRemoteSetup.SmbSetting"}, 
                { "AppReqExtSetRemoteSetup.AppleTalkSetting", 
                  "ReqSetRemoteSetup.AppleTalkSetting"}, 
                { "AppReqExtSetRemoteSetup.BonjourSetting", 
                  "ReqSetRemoteSetup.BonjourSetting"}, 
                { "AppReqExtSetRemoteSetup.NetworkFaxSetting", 
                  "ReqSetRemoteSetup.NetworkFaxSetting"}, 
                { "AppReqExtSetRemoteSetup.WebServiceSetting", 
                  "ReqSetRemoteSetup.WebServiceSetting"}, 
                { "AppReqExtSetRemoteSetup.BmlinksSetting", 
                  "ReqSetRemoteSetup.BmlinksSetting"}, 
                { "AppReqExtSetRemoteSetup.NetworkDetailSetting", 
                  "ReqSetRemoteSetup.NetworkDetailSetting"}, 
                { "AppReqExtSetRemoteSetup.WebBrowserEnableSetting", 
                  "ReqSetRemoteSetup.WebBrowserEnableSetting"}, 
                { "AppReqExtSetRemoteSetup.IWSSetting", 
                  "ReqSetRemoteSetup.IWSSetting"}, 
                { "AppReqExtSetRemoteSetup.BalanceShortageWarningDisplaySetting", 
                  "ReqSetRemoteSetup.BalanceShortageWarningDisplaySetting"}, 
                { "AppReqExtSetRemoteSetup.PowerSaveSetting", 
                  "ReqSetRemoteSetup.PowerSaveSetting"}, 
                { "AppReqExtSetRemoteSetup.PreviewSetting", 
                  "ReqSetRemoteSetup.PreviewSetting"}, 
                { "AppReqExtSetRemoteSetup.ThinPrintSetting", 
                  "ReqSetRemoteSetup.ThinPrintSetting"}, 
                { "AppReqExtSetRemoteSetup.BrowserSecuritySetting", 
                  "ReqSetRemoteSetup.BrowserSecuritySetting"}, 
                { "AppReqExtSetRemoteSetup.InitialBrowserSetting", 
                  "ReqSetRemoteSetup.InitialBrowserSetting"}, 
                { "AppReqExtSetRemoteSetup.MopriaSetting", 
                  "ReqSetRemoteSetup.MopriaSetting"} };

            // The output starts as a default-constructed message, and only the members named in
            // the table are passed to CopyTo.
            AppReqExtSetRemoteSetup output = new AppReqExtSetRemoteSetup();
            CopyValue cpyVal = new CopyValue();
            // true marks the direction in which the message object is the output; ToResSdkIF
            // passes false for the reverse direction.
            cpyVal.CopyTo(true, tblParam, input, output);
            return output;
        }

        public static ResSetRemoteSetup ToResSdkIF(AppResExtSetRemoteSetup input)
        {
            // The response table lists two members, Result and RebootType, with the message path
            // first and the SDK path second, as in the request table.
            string[,] tblParam = new string[2, 2] { 
                { "AppResExtSetRemoteSetup.Result", 
                  "ResSetRemoteSetup.Result"}, 
                { "AppResExtSetRemoteSetup.RebootType", 
                  "ResSetRemoteSetup.RebootType"} };

            ResSetRemoteSetup output = new ResSetRemoteSetup();
            CopyValue cpyVal = new CopyValue();
            // Same call shape as the request side, with false because the message is now the input
            // and the SDK object the output.
            cpyVal.CopyTo(false, tblParam, input, output);
            return output;
        }
    }
}
