/*
 * Converts a get-remote-setup response from the AppResExtGetRemoteSetup type imported from the
 * version 4.11 message library into the SDK's ResGetRemoteSetup. It uses the same table-driven
 * approach as the 3.6 and 3.7 conversions in this document: a two-column table of member paths
 * goes to CopyValue.CopyTo along with the input and a new result object, which is then returned.
 * The table is larger here because the response for this version carries many more settings. The
 * class cannot be instantiated and exposes only the static ToResSdkIF.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Exception;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccessoriesNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AirPrintSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AppleTalkSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationPrintSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AutomaticallyBackupSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BalanceShortageWarningDisplaySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BmlinksSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BonjourSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserSecuritySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DateTimeSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FtpSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HttpSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageLogTransferSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InitialBrowserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IremoconSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LdapSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MalwareScaneSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ManagedPrintCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ManagedPrintServiceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MopriaSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetWareSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkDetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkFaxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PowerSaveSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintContinuationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PushScanNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PushScanSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PushScanTaskSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.QuarantineBoxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SecuritySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ServiceRestrictionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SmbSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SmptSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SoundSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.StorageNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SystemAutoResetSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpIpSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpSocketSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ThinPrintSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UpdateMethodSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UsbSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.VerifyUserDetailInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserEnableSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebDAVSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebServiceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AdministratorNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.FtpTransmissionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Exception;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Log;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// The private constructor leaves the static method as the only entry point. Its name matches
    /// the 3.6 and 3.7 classes, and the namespace, which carries the version, is what keeps the
    /// three apart.
    /// </summary>
    internal class GetRemoteSetupParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// 構造体変換
        /// </summary>
        /// <param name="input">変換元構造体</param>
        /// <returns>変換後構造体</returns>   
        public static ResGetRemoteSetup ToResSdkIF(AppResExtGetRemoteSetup input)
        {
            // Thirty-six rows. The first seventeen are the sixteen rows of the 3.x tables in the
            // same order, with AirPrintSetting added after WebDAVSetting. The other nineteen run
            // from WebBrowserSetting to InitialBrowserSetting and include PowerSaveSetting and
            // NetworkDetailSetting. Each row pairs a member of AppResExtGetRemoteSetup with the
            // member of the same name on ResGetRemoteSetup. A member without a row is never named
            // to CopyTo, so a setting added to both types also needs a row here.
            string[,] setTableTarget = {
                                                            {"AppResExtGetRemoteSetup.Result","ResGetRemoteSetup.Result"},
                                                            {"AppResExtGetRemoteSetup.TcpSocketSetting","ResGetRemoteSetup.TcpSocketSetting"},
                                                            {"AppResExtGetRemoteSetup.LdapSetting","ResGetRemoteSetup.LdapSetting"},
                                                            {"AppResExtGetRemoteSetup.WebDAVSetting","ResGetRemoteSetup.WebDAVSetting"},
                                                            {"AppResExtGetRemoteSetup.AirPrintSetting","ResGetRemoteSetup.AirPrintSetting"},
                                                            {"AppResExtGetRemoteSetup.HttpSetting","ResGetRemoteSetup.HttpSetting"},
                                                            {"AppResExtGetRemoteSetup.FtpSetting","ResGetRemoteSetup.FtpSetting"},
                                                            {"AppResExtGetRemoteSetup.CertificateSetting","ResGetRemoteSetup.CertificateSetting"},
                                                            {"AppResExtGetRemoteSetup.CertDeviceSetting","ResGetRemoteSetup.CertDeviceSetting"},
                                                            {"AppResExtGetRemoteSetup.AuthenticationPrintSetting","ResGetRemoteSetup.AuthenticationPrintSetting"},
                                                            {"AppResExtGetRemoteSetup.PrintWithoutAuthSetting","ResGetRemoteSetup.PrintWithoutAuthSetting"},
                                                            {"AppResExtGetRemoteSetup.PublicUserFunctionLimitationSetting","ResGetRemoteSetup.PublicUserFunctionLimitationSetting"},
                                                            {"AppResExtGetRemoteSetup.SoundSetting","ResGetRemoteSetup.SoundSetting"},
                                                            {"AppResExtGetRemoteSetup.OpenAPISetting","ResGetRemoteSetup.OpenAPISetting"},
                                                            {"AppResExtGetRemoteSetup.DateTimeSetting","ResGetRemoteSetup.DateTimeSetting"},
                                                            {"AppResExtGetRemoteSetup.SystemAutoResetSetting","ResGetRemoteSetup.SystemAutoResetSetting"},
                                                            {"AppResExtGetRemoteSetup.ImageLogTransferSetting","ResGetRemoteSetup.ImageLogTransferSetting"},
                                                            {"AppResExtGetRemoteSetup.WebBrowserSetting","ResGetRemoteSetup.WebBrowserSetting"},
                                                            {"AppResExtGetRemoteSetup.WebBrowserEnableSetting","ResGetRemoteSetup.WebBrowserEnableSetting"},
                                                            {"AppResExtGetRemoteSetup.TcpIpSetting","ResGetRemoteSetup.TcpIpSetting"},
                                                            {"AppResExtGetRemoteSetup.NetWareSetting","ResGetRemoteSetup.NetWareSetting"},
                                                            {"AppResExtGetRemoteSetup.SmbSetting","ResGetRemoteSetup.SmbSetting"},
                                                            {"AppResExtGetRemoteSetup.AppleTalkSetting","ResGetRemoteSetup.AppleTalkSetting"},
                                                            {"AppResExtGetRemoteSetup.BonjourSetting","ResGetRemoteSetup.BonjourSetting"},
                                                            {"AppResExtGetRemoteSetup.NetworkFaxSetting","ResGetRemoteSetup.NetworkFaxSetting"},
                                                            {"AppResExtGetRemoteSetup.WebServiceSetting","ResGetRemoteSetup.WebServiceSetting"},
                                                            {"AppResExtGetRemoteSetup.BmlinksSetting","ResGetRemoteSetup.BmlinksSetting"},
                                                            {"AppResExtGetRemoteSetup.NetworkDetailSetting","ResGetRemoteSetup.NetworkDetailSetting"},
                                                            {"AppResExtGetRemoteSetup.IWSSetting","ResGetRemoteSetup.IWSSetting"},
                                                            {"AppResExtGetRemoteSetup.BalanceShortageWarningDisplaySetting","ResGetRemoteSetup.BalanceShortageWarningDisplaySetting"},
                                                            {"AppResExtGetRemoteSetup.PowerSaveSetting","ResGetRemoteSetup.PowerSaveSetting"},
                                                            {"AppResExtGetRemoteSetup.PreviewSetting","ResGetRemoteSetup.PreviewSetting"},
                                                            {"AppResExtGetRemoteSetup.ThinPrintSetting","ResGetRemoteSetup.ThinPrintSetting"},
                                                            {"AppResExtGetRemoteSetup.MopriaSetting","ResGetRemoteSetup.MopriaSetting"},
                                                            {"AppResExtGetRemoteSetup.BrowserSecuritySetting","ResGetRemoteSetup.BrowserSecuritySetting"},
                                                            {"AppResExtGetRemoteSetup.InitialBrowserSetting","ResGetRemoteSetup.InitialBrowserSetting"}
                                                    };

            // The target starts default-constructed, so a member of ResGetRemoteSetup that this
            // table does not name keeps whatever value its constructor sets.
            ResGetRemoteSetup inputTarget = new ResGetRemoteSetup();
            // CopyValue is created for this single call and gets the boolean false, the table, the
            // input and the new target. The input is not checked first, so a null input reaches
            // CopyTo as it is.
            new CopyValue().CopyTo(false, setTableTarget, input, inputTarget);
            // The object written by CopyTo is returned directly, so the caller receives the filled
            // target and no separate copy of it.
            return inputTarget;
        }
    }
}
