/*
 * Converts an AppReqExtSetRemoteSetup message into a new ReqSetRemoteSetup through a static
 * method; the private constructor keeps callers from creating instances. The mapping is a 29-row
 * path table in which every row pairs a setting under AppReqExtSetRemoteSetup with the same-named
 * setting under ReqSetRemoteSetup, and CopyValue applies it to a fresh request. Unlike the
 * instance-based converters, the table is a local rebuilt on each call, so nothing is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
	/// <summary>
	/// SetRemoteSetup(リモート設定)のパラメータ変換クラス
	/// </summary>
	class SetRemoteSetupParameter
    {
        // コンストラクタをprivateにし、外部からインスタンスを作れないようにする
        private SetRemoteSetupParameter()
        {
        }

        /// <summary>
        /// リモート設定の値設定
        /// </summary>
        /// <param name="input">パラメータクラス(入力)</param>
        /// <returns>パラメータクラス(出力)</returns>
        public static ReqSetRemoteSetup ToReqSdkIF(AppReqExtSetRemoteSetup input)
        {
            // Rows run from TCP socket settings to the preview setting, source path on the left
            // and destination path on the right; carrying one more setting across means adding one
            // more row in the same form.
            string[,] ReqParameterTable = new string[,] 
            {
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
            };
            // A new request per call, so two calls never share a result object.
            ReqSetRemoteSetup req = new ReqSetRemoteSetup();
            CopyValue Copy = new CopyValue();
            // CopyTo receives the local table, the input and the new request; nothing it returns
            // is checked.
            Copy.CopyTo(false, ReqParameterTable, input, req);
            // The request is returned as CopyTo left it.
            return req;
        }
    }
}
