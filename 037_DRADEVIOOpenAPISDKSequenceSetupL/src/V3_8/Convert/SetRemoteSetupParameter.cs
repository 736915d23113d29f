/*
 * Turns a remote-setup request read from a text file (AppReqExtSetRemoteSetup) into the SDK
 * interface request (ReqSetRemoteSetup). A table of element-name pairs is handed to
 * CopyValue.CopyTo along with both objects, which fills the output. Unlike the other converters
 * shown, which keep their table in a field set by a public constructor, this class builds its
 * table inside one static method and cannot be instantiated.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// ReqSetRemoteSetup Conversion class.
    /// 
    /// </summary>
    class SetRemoteSetupParameter
    {
        /// <summary>
        /// Private so that no instance is created; callers use the static ToReqSdkIF directly.
        /// </summary>
        private SetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// Input / output correspondence table<br />
        /// <br />
        /// Input 50 / Output 132 / Input position  / Output position  / Element name (Input) / Element name (Output)
        /// </summary>
        /// <param name="input">Parameters retrieved from the text file</param>
        /// <returns>Converted parameters correspond to interface OpenAPISDK</returns>
        public static ReqSetRemoteSetup ToReqSdkIF(AppReqExtSetRemoteSetup input)
        {
            // Each row holds the input element name first and the output element name second,
            // always with the same element on both sides. There are 17 rows, from TcpSocketSetting
            // to PreviewSetting. The array is rebuilt on every call rather than stored, so it is
            // never shared between calls. To carry a new setting across, add a row here with both
            // names.
            string[,] ReqParameterTable = {
                                              {"AppReqExtSetRemoteSetup.TcpSocketSetting"                                    , "ReqSetRemoteSetup.TcpSocketSetting"}

                                                ,{"AppReqExtSetRemoteSetup.LdapSetting"                                       , "ReqSetRemoteSetup.LdapSetting"}
                                                ,{"AppReqExtSetRemoteSetup.WebDAVSetting"                                     , "ReqSetRemoteSetup.WebDAVSetting"}
                                                ,{"AppReqExtSetRemoteSetup.HttpSetting"                                       , "ReqSetRemoteSetup.HttpSetting"}
                                                ,{"AppReqExtSetRemoteSetup.FtpSetting"                                        , "ReqSetRemoteSetup.FtpSetting"}
                                              
                                                ,{"AppReqExtSetRemoteSetup.CertDeviceSetting"                                 , "ReqSetRemoteSetup.CertDeviceSetting"}
                                                ,{"AppReqExtSetRemoteSetup.AuthenticationPrintSetting"                        , "ReqSetRemoteSetup.AuthenticationPrintSetting"}
                                                ,{"AppReqExtSetRemoteSetup.PrintWithoutAuthSetting"                           , "ReqSetRemoteSetup.PrintWithoutAuthSetting"}
                                                ,{"AppReqExtSetRemoteSetup.PublicUserFunctionLimitationSetting"               , "ReqSetRemoteSetup.PublicUserFunctionLimitationSetting"}
                                                ,{"AppReqExtSetRemoteSetup.SoundSetting"                                      , "ReqSetRemoteSetup.SoundSetting"}
                                                ,{"AppReqExtSetRemoteSetup.OpenAPISetting"                                    , "ReqSetRemoteSetup.OpenAPISetting"}
                                                ,{"AppReqExtSetRemoteSetup.DateTimeSetting"                                   , "ReqSetRemoteSetup.DateTimeSetting"}
                                                ,{"AppReqExtSetRemoteSetup.SystemAutoResetSetting"                            , "ReqSetRemoteSetup.SystemAutoResetSetting"}
                                                ,{"AppReqExtSetRemoteSetup.ImageLogTransferSetting"                           , "ReqSetRemoteSetup.ImageLogTransferSetting"}          // Image log transfer
                                                ,{"AppReqExtSetRemoteSetup.IWSSetting"                                        , "ReqSetRemoteSetup.IWSSetting"}
                                                ,{"AppReqExtSetRemoteSetup.PowerSaveSetting"                                  , "ReqSetRemoteSetup.PowerSaveSetting"}                 // PowerSaveSetting
                                                ,{"AppReqExtSetRemoteSetup.PreviewSetting"                                    , "ReqSetRemoteSetup.PreviewSetting"}                  // PreviewSetting
                                                  
                                            };

            // A new ReqSetRemoteSetup is created on each call, so no output is shared between
            // calls.
            ReqSetRemoteSetup output = new ReqSetRemoteSetup();
            // The first argument is false, as in every other converter in this document. CopyTo
            // reads the table rows to fill output from input.
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);

            // The returned object is the one CopyTo has just filled. The input object is not
            // returned.
            return output;
        }
    }
}
