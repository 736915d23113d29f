/*
 * Builds the sequence-library Set Remote Setup request from the 4.6 message-library request. The
 * static ToReqSdkIF declares a 30-row table, including AirPrintSetting, and each row pairs a
 * setting on AppReqExtSetRemoteSetup with the same-named member on ReqSetRemoteSetup. It hands
 * that table, the input and a newly created request to CopyValue.CopyTo and returns the request.
 * The table, the helper and the result exist only for the call, so calls do not affect one
 * another.
 */
using System;
using System.Collections.Generic;
using KMBS  = DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using KMBSD = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define;
using KMSS  = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using KMSSD = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    ///	SDKⅠFリソース変換(42:Set Remote Setup)
    /// </summary>
    class SetRemoteSetupParameter
    {
        /// <summary>
        /// The private constructor means there are no instances; ToReqSdkIF is static and is called
        /// through the class name.
        /// </summary>
        private SetRemoteSetupParameter()
        {
        }

        #region 要求変換
		/*********************************************************************
	〇	ToReqSdkIF			：	整合性チェック用SDKからSDKのIFを作成する
	*********************************************************************/
        public static KMSSD.ReqSetRemoteSetupNS.ReqSetRemoteSetup ToReqSdkIF(
			KMBSD.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup input)
		{
            #region 定義テーブル

            // SDKⅠFリソース変換マッピング構造(要求変換用)
            string[,] ReqParameterTable = {
										   {"AppReqExtSetRemoteSetup.TcpSocketSetting", "ReqSetRemoteSetup.TcpSocketSetting"},
										   {"AppReqExtSetRemoteSetup.LdapSetting", "ReqSetRemoteSetup.LdapSetting"},
										   {"AppReqExtSetRemoteSetup.WebDAVSetting", "ReqSetRemoteSetup.WebDAVSetting"},
										   {"AppReqExtSetRemoteSetup.AirPrintSetting", "ReqSetRemoteSetup.AirPrintSetting"},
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
            #endregion

            // Each call makes its own request, which belongs to the caller after return. Members
            // the table does not list keep their constructor values.
            KMSSD.ReqSetRemoteSetupNS.ReqSetRemoteSetup outData = new KMSSD.ReqSetRemoteSetupNS.ReqSetRemoteSetup();
			// CopyTo sees the mapping only as the string pairs above. Supporting another setting
			// means adding a row with AppReqExtSetRemoteSetup on the left and ReqSetRemoteSetup on
			// the right. For example, the AirPrintSetting row pairs AirPrintSetting on both types.
			CopyValue copyValue = new CopyValue();

			// 必須パラメータ変換
			copyValue.CopyTo(false, ReqParameterTable , input, outData);

			// The request is returned unchanged after the copy, so any check of the values has to
			// happen inside CopyTo.
			return outData;
		}
        #endregion
    }
}
