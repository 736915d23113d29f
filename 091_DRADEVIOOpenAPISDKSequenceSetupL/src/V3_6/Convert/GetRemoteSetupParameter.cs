/*
 * Converts a get-remote-setup response from the AppResExtGetRemoteSetup type imported from the
 * version 3.6 message library into the SDK's own ResGetRemoteSetup. The conversion is table
 * driven. A two-column string table pairs each source member path with a target member path, and
 * CopyValue.CopyTo receives that table together with the input and a newly built result. The class
 * holds only a static method and cannot be instantiated, so callers go straight to ToResSdkIF.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Exception;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccessoriesNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationPrintSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AutomaticallyBackupSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DateTimeSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FtpSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HttpSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageLogTransferSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IremoconSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LdapSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MalwareScaneSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ManagedPrintCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ManagedPrintServiceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS;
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
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpSocketSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UpdateMethodSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UsbSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.VerifyUserDetailInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebDAVSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.FtpTransmissionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Common;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Exception;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Log;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// The private constructor means no instance is ever made, so the class only holds the static
    /// conversion. Its name, method and table match the one under the V3_7 namespace in this
    /// document; the two differ only in which message library their imports bring in.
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
            // Sixteen rows: Result plus fifteen setting members. Column 0 names a member of
            // AppResExtGetRemoteSetup and column 1 the member of the same name on
            // ResGetRemoteSetup. CopyTo receives only these paths, so a response member that has
            // no row here is never named to it. A new setting added to both response types
            // therefore also needs a row in this table.
            string[,] setTableTarget = {
                                                            {"AppResExtGetRemoteSetup.Result","ResGetRemoteSetup.Result"},
                                                            {"AppResExtGetRemoteSetup.TcpSocketSetting","ResGetRemoteSetup.TcpSocketSetting"},
                                                            {"AppResExtGetRemoteSetup.LdapSetting","ResGetRemoteSetup.LdapSetting"},
                                                            {"AppResExtGetRemoteSetup.WebDAVSetting","ResGetRemoteSetup.WebDAVSetting"},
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
                                                            {"AppResExtGetRemoteSetup.ImageLogTransferSetting","ResGetRemoteSetup.ImageLogTransferSetting"}
                                                    };

            // The result starts as a default-constructed ResGetRemoteSetup, so any member that
            // CopyTo does not write keeps whatever value that constructor gives it.
            ResGetRemoteSetup inputTarget = new ResGetRemoteSetup();
            // A new CopyValue is created for this one call and dropped afterwards. The boolean is
            // passed as false, as in every conversion in this document, and the input is handed
            // over unchecked, so a null input reaches CopyTo as it is.
            new CopyValue().CopyTo(false, setTableTarget, input, inputTarget);
            // The same object that was passed to CopyTo is returned, so the caller sees whatever
            // CopyTo wrote into it.
            return inputTarget;
        }
    }
}
