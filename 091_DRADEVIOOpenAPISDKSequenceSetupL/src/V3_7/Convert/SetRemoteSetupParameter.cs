/*
 * Converts the SetRemoteSetup request and response between the SDK-side types and the types of the
 * 3.7 message library. Each direction builds a table of member-name pairs, creates an empty target
 * object, hands the table, source and target to CopyValue.CopyTo, and returns the target. The
 * boolean passed is true for the SDK-to-message request and false for the message-to-SDK response.
 * The class is internal and has only static members behind a private constructor.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// SetRemoteSetup情報コンバートクラス
    /// </summary>
    class SetRemoteSetupParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetRemoteSetupParameter() { }

        /// <summary>
        /// SDKIFクラスからMessageIFクラスへのparameter変換
        /// </summary>
        /// <param name="input">Sdk IFパラメタ</param>
        /// <returns>V3.7のインタフェースパラメータ</returns>
        public static MessageSetup3_7Library.IF.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS.ReqSetRemoteSetup input)
        {
            // Each row pairs a member path on the message-side request (first column) with the
            // matching path on the SDK-side request (second column), covering fourteen setting
            // groups. The declared size [14, 2] must agree with the initializer, so adding a row
            // means changing 14 to 15 or the code does not compile. Members left out of the table
            // are not named to CopyTo.
            string[,] paramCopyInfoList = new string[14, 2]
            {
                  {"AppReqExtSetRemoteSetup.TcpSocketSetting"                      , "ReqSetRemoteSetup.TcpSocketSetting"}
                 ,{"AppReqExtSetRemoteSetup.LdapSetting"                           , "ReqSetRemoteSetup.LdapSetting"}
                 ,{"AppReqExtSetRemoteSetup.WebDAVSetting"                         , "ReqSetRemoteSetup.WebDAVSetting"}
                 ,{"AppReqExtSetRemoteSetup.HttpSetting"                           , "ReqSetRemoteSetup.HttpSetting"}
                 ,{"AppReqExtSetRemoteSetup.FtpSetting"                            , "ReqSetRemoteSetup.FtpSetting"}
                 ,{"AppReqExtSetRemoteSetup.CertDeviceSetting"                     , "ReqSetRemoteSetup.CertDeviceSetting"}
                 ,{"AppReqExtSetRemoteSetup.AuthenticationPrintSetting"            , "ReqSetRemoteSetup.AuthenticationPrintSetting"}
                 ,{"AppReqExtSetRemoteSetup.PrintWithoutAuthSetting"               , "ReqSetRemoteSetup.PrintWithoutAuthSetting"}
                 ,{"AppReqExtSetRemoteSetup.PublicUserFunctionLimitationSetting"   , "ReqSetRemoteSetup.PublicUserFunctionLimitationSetting"}
                 ,{"AppReqExtSetRemoteSetup.SoundSetting"                          , "ReqSetRemoteSetup.SoundSetting"}
                 ,{"AppReqExtSetRemoteSetup.OpenAPISetting"                        , "ReqSetRemoteSetup.OpenAPISetting"}
                 ,{"AppReqExtSetRemoteSetup.DateTimeSetting"                       , "ReqSetRemoteSetup.DateTimeSetting"}
                 ,{"AppReqExtSetRemoteSetup.SystemAutoResetSetting"                , "ReqSetRemoteSetup.SystemAutoResetSetting"}
                 ,{"AppReqExtSetRemoteSetup.ImageLogTransferSetting"               , "ReqSetRemoteSetup.ImageLogTransferSetting"}
            };

            // The target starts as a freshly constructed object, so any member that CopyTo does
            // not fill keeps the value its constructor gives it.
            MessageSetup3_7Library.IF.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup output = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup();
            CopyValue copier = new CopyValue();
            copier.CopyTo(true, paramCopyInfoList, input, output);

            return output;
        }

        /// <summary>
        /// MessageIFクラスからSDKIFクラスへのparameter変換
        /// </summary>
        /// <param name="input">V3.7のインタフェースパラメータ</param>
        /// <returns>Sdk IFパラメタ </returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS.ResSetRemoteSetup ToResSdkIF(MessageSetup3_7Library.IF.AppResExtSetRemoteSetupNS.AppResExtSetRemoteSetup input)
        {
            // Only Result and RebootType are listed for the reply, in a [2, 2] table. Its first
            // column names the message-side response and its second the SDK-side response.
            string[,] paramCopyInfoList = new string[2, 2]
            {
                  {"AppResExtSetRemoteSetup.Result"                                  , "ResSetRemoteSetup.Result"}
                 ,{"AppResExtSetRemoteSetup.RebootType"                              , "ResSetRemoteSetup.RebootType"}
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS.ResSetRemoteSetup output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS.ResSetRemoteSetup();
            CopyValue copier = new CopyValue();
            // Passes false where ToReqMessage passes true, with the message object as the source
            // and the new SDK object as the target.
            copier.CopyTo(false, paramCopyInfoList, input, output);

            return output;
        }
    }
}
