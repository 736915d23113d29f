/*
 * Converts a V3_6 AppReqExtSetRemoteSetup into ReqSetRemoteSetup by giving CopyValue.CopyTo a
 * fixed table of fourteen member-name pairs, the input and a new output. The table is static and
 * the constructor private, so the class is used through its static ToReqSdkIF, and every call
 * reads the same table.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using ReqSetRemoteSetupNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS;
using AppReqExtSetRemoteSetupNS = DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetRemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// The private constructor prevents instances from outside the class; none are needed, since
    /// every other member is static.
    /// </summary>
    class SetRemoteSetupParameter
    {
        /// <summary>
        /// ユーザIF提供項目一覧
        /// </summary>
        private static string[,] ReqParameterTable =
        {
            /*    ユーザIF提供項目                             ,配列             */
            { "AppReqExtSetRemoteSetup.TcpSocketSetting"         , "ReqSetRemoteSetup.TcpSocketSetting" },
            { "AppReqExtSetRemoteSetup.LdapSetting"              , "ReqSetRemoteSetup.LdapSetting" },
            { "AppReqExtSetRemoteSetup.WebDAVSetting"            , "ReqSetRemoteSetup.WebDAVSetting" },
            { "AppReqExtSetRemoteSetup.HttpSetting"              , "ReqSetRemoteSetup.HttpSetting" },
            { "AppReqExtSetRemoteSetup.FtpSetting"               , "ReqSetRemoteSetup.FtpSetting" },
            { "AppReqExtSetRemoteSetup.CertDeviceSetting"        , "ReqSetRemoteSetup.CertDeviceSetting" },
            { "AppReqExtSetRemoteSetup.AuthenticationPrintSetting", "ReqSetRemoteSetup.AuthenticationPrintSetting" },
            { "AppReqExtSetRemoteSetup.PrintWithoutAuthSetting"  , "ReqSetRemoteSetup.PrintWithoutAuthSetting" },
            { "AppReqExtSetRemoteSetup.PublicUserFunctionLimitationSetting", "ReqSetRemoteSetup.PublicUserFunctionLimitationSetting" },
            { "AppReqExtSetRemoteSetup.SoundSetting"             , "ReqSetRemoteSetup.SoundSetting" },
            { "AppReqExtSetRemoteSetup.OpenAPISetting"           , "ReqSetRemoteSetup.OpenAPISetting" },
            { "AppReqExtSetRemoteSetup.DateTimeSetting"          , "ReqSetRemoteSetup.DateTimeSetting" },
            { "AppReqExtSetRemoteSetup.SystemAutoResetSetting"   , "ReqSetRemoteSetup.SystemAutoResetSetting" },
            { "AppReqExtSetRemoteSetup.ImageLogTransferSetting"  , "ReqSetRemoteSetup.ImageLogTransferSetting" },
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// Each call makes its own output and CopyValue, so calls share only the static table. Each
        /// row pairs an input member on the left with the output member of the same name on the
        /// right, covering settings groups from TCP socket through image log transfer.
        /// </summary>
        public static ReqSetRemoteSetupNS.ReqSetRemoteSetup ToReqSdkIF(AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup input)
        {

            // 出力用
            ReqSetRemoteSetupNS.ReqSetRemoteSetup output = new ReqSetRemoteSetupNS.ReqSetRemoteSetup();

            // Copyクラスを生成
            CopyValue copy = new CopyValue();

            // Copy
            copy.CopyTo(false, ReqParameterTable, input, output);

            // No null check on input is made in this class; what a null input leads to is left to
            // CopyTo.
            return output;
        }
    }
}
