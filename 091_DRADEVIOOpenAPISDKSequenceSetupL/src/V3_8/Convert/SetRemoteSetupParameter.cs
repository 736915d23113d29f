/*
 * Converts the SDK's remote-setup request and response objects to and from the
 * MessageSetup3_8Library message objects. It does this by handing a table of name pairs to
 * CopyValue.CopyTo. ToReqMessage maps the SDK request onto an AppReqExtSetRemoteSetup, and
 * ToResSdkIF maps an AppResExtSetRemoteSetup back to the SDK response. Each call creates a fresh
 * output object and a fresh CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Common.ConvertUtility;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    // IF here is the library's IF, not the V3_8.IF namespace other files import.
    using IF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

    /// <summary>
    /// Only static methods are exposed and the constructor is private, so no instance can be
    /// created from outside.
    /// </summary>
    internal class SetRemoteSetupParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// SetRemoteSetupParameter.ToReqMessage
        /// ReqSetRemoteSetup＝＞AppReqExtSetRemoteSetup パラメータ変換処理
        /// </summary>
        /// <param name="input">ReqSetRemoteSetup</param>
        /// <returns>AppReqExtSetRemoteSetup</returns>
        public static MessageSetup3_8Library.IF.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup ToReqMessage(IF.ReqSetRemoteSetupNS.ReqSetRemoteSetup input)
        {
            // Each row pairs a message-side path with the SDK-side path of the same member name.
            // All 17 rows name whole setting groups. A group added to the request types is only
            // passed to CopyTo if a row for it is added here.
            string[,] columns =
            {
                {"AppReqExtSetRemoteSetup.TcpSocketSetting","ReqSetRemoteSetup.TcpSocketSetting"},
                {"AppReqExtSetRemoteSetup.LdapSetting","ReqSetRemoteSetup.LdapSetting"},
                {"AppReqExtSetRemoteSetup.WebDAVSetting","ReqSetRemoteSetup.WebDAVSetting"},
                {"AppReqExtSetRemoteSetup.HttpSetting","ReqSetRemoteSetup.HttpSetting"},
                {"AppReqExtSetRemoteSetup.FtpSetting","ReqSetRemoteSetup.FtpSetting"},
                {"AppReqExtSetRemoteSetup.CertDeviceSetting","ReqSetRemoteSetup.CertDeviceSetting"},
                {"AppReqExtSetRemoteSetup.AuthenticationPrintSetting","ReqSetRemoteSetup.AuthenticationPrintSetting"},
                {"AppReqExtSetRemoteSetup.PrintWithoutAuthSetting","ReqSetRemoteSetup.PrintWithoutAuthSetting"},
                {"AppReqExtSetRemoteSetup.PublicUserFunctionLimitationSetting","ReqSetRemoteSetup.PublicUserFunctionLimitationSetting"},
                {"AppReqExtSetRemoteSetup.SoundSetting","ReqSetRemoteSetup.SoundSetting"},
                {"AppReqExtSetRemoteSetup.OpenAPISetting","ReqSetRemoteSetup.OpenAPISetting"},
                {"AppReqExtSetRemoteSetup.DateTimeSetting","ReqSetRemoteSetup.DateTimeSetting"},
                {"AppReqExtSetRemoteSetup.SystemAutoResetSetting","ReqSetRemoteSetup.SystemAutoResetSetting"},
                {"AppReqExtSetRemoteSetup.ImageLogTransferSetting","ReqSetRemoteSetup.ImageLogTransferSetting"},
                {"AppReqExtSetRemoteSetup.IWSSetting","ReqSetRemoteSetup.IWSSetting"},
                {"AppReqExtSetRemoteSetup.PowerSaveSetting","ReqSetRemoteSetup.PowerSaveSetting"},
                {"AppReqExtSetRemoteSetup.PreviewSetting","ReqSetRemoteSetup.PreviewSetting"}
            };

            MessageSetup3_8Library.IF.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup output = new MessageSetup3_8Library.IF.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup();
            // The first argument is true here and false in ToResSdkIF. Both tables keep the
            // message side in the first column and the SDK side in the second.
            new CopyValue().CopyTo(true, columns, input, output);
            return output;
        }

        /// <summary>
        /// SetRemoteSetupParameter.ToResSdkIF
        /// AppResExtSetRemoteSetup＝＞ResSetRemoteSetup パラメータ変換処理
        /// </summary>
        /// <param name="input">AppResExtSetRemoteSetup</param>
        /// <returns>ResSetRemoteSetup</returns>
        public static IF.ResSetRemoteSetupNS.ResSetRemoteSetup ToResSdkIF(MessageSetup3_8Library.IF.AppResExtSetRemoteSetupNS.AppResExtSetRemoteSetup input)
        {
            // Only Result and RebootType are listed, so these are the only names passed to CopyTo
            // for the response. Example: the RebootType row names
            // AppResExtSetRemoteSetup.RebootType first and ResSetRemoteSetup.RebootType second,
            // although here the message object is the input.
            string[,] columns =
            {
                {"AppResExtSetRemoteSetup.Result","ResSetRemoteSetup.Result"},
                {"AppResExtSetRemoteSetup.RebootType","ResSetRemoteSetup.RebootType"}
            };

            IF.ResSetRemoteSetupNS.ResSetRemoteSetup output = new IF.ResSetRemoteSetupNS.ResSetRemoteSetup();
            new CopyValue().CopyTo(false, columns, input, output);
            return output;
        }
    }
}
