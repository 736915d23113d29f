/*
 * Converts a MessageSetup 4.7 AppReqExtSetRemoteSetup request into a SequenceSetup
 * ReqSetRemoteSetup. The class cannot be instantiated from outside and offers only the static
 * ToReqSdkIF. That method builds a thirty-row table pairing each settings member of the input with
 * the same-named member of the output, creates an empty target and passes both to
 * CopyValue.CopyTo. No state is kept between calls.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class SetRemoteSetupParameter
    {
        /// <summary>
        /// Private and empty, so the class is used only through the static ToReqSdkIF and has no
        /// instance members.
        /// </summary>
        private SetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// MessageSetup側からSequenceSetup側へ変換する
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>変換先</returns>
        public static ReqSetRemoteSetup ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup input)
        {
            // The table is local and rebuilt on each call. To carry another setting, add a row
            // with the source path on the left and the destination path on the right; each path
            // begins with its type name.
            string[,] ReqParameterTable = new string[,]{
            // パラメータ戻り値仕様 - リモートセットアップ情報
            {"AppReqExtSetRemoteSetup.TcpSocketSetting","ReqSetRemoteSetup.TcpSocketSetting"},
            {"AppReqExtSetRemoteSetup.LdapSetting","ReqSetRemoteSetup.LdapSetting"},
            {"AppReqExtSetRemoteSetup.WebDAVSetting","ReqSetRemoteSetup.WebDAVSetting"},
            {"AppReqExtSetRemoteSetup.AirPrintSetting","ReqSetRemoteSetup.AirPrintSetting"},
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
            {"AppReqExtSetRemoteSetup.TcpIpSetting","ReqSetRemoteSetup.TcpIpSetting"},
            {"AppReqExtSetRemoteSetup.NetWareSetting","ReqSetRemoteSetup.NetWareSetting"},
            {"AppReqExtSetRemoteSetup.SmbSetting","ReqSetRemoteSetup.SmbSetting"},
            {"AppReqExtSetRemoteSetup.AppleTalkSetting","ReqSetRemoteSetup.AppleTalkSetting"},
            {"AppReqExtSetRemoteSetup.BonjourSetting","ReqSetRemoteSetup.BonjourSetting"},
            {"AppReqExtSetRemoteSetup.NetworkFaxSetting","ReqSetRemoteSetup.NetworkFaxSetting"},
            {"AppReqExtSetRemoteSetup.WebServiceSetting","ReqSetRemoteSetup.WebServiceSetting"},
            {"AppReqExtSetRemoteSetup.BmlinksSetting","ReqSetRemoteSetup.BmlinksSetting"},
            {"AppReqExtSetRemoteSetup.NetworkDetailSetting","ReqSetRemoteSetup.NetworkDetailSetting"},
            {"AppReqExtSetRemoteSetup.WebBrowserEnableSetting","ReqSetRemoteSetup.WebBrowserEnableSetting"},            
            {"AppReqExtSetRemoteSetup.IWSSetting","ReqSetRemoteSetup.IWSSetting"},            
            {"AppReqExtSetRemoteSetup.BalanceShortageWarningDisplaySetting","ReqSetRemoteSetup.BalanceShortageWarningDisplaySetting"},
            {"AppReqExtSetRemoteSetup.PowerSaveSetting","ReqSetRemoteSetup.PowerSaveSetting"},
            {"AppReqExtSetRemoteSetup.PreviewSetting","ReqSetRemoteSetup.PreviewSetting"},
            {"AppReqExtSetRemoteSetup.ThinPrintSetting","ReqSetRemoteSetup.ThinPrintSetting"},

            };
            // A fresh target per call means concurrent callers do not share output objects.
            ReqSetRemoteSetup output = new ReqSetRemoteSetup();
            CopyValue copyval = new CopyValue();

            // The first argument is false in this call, and the local table is passed without the
            // this qualifier.
            copyval.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
