/*
 * Converts a version 3.7 remote-setup request into a ReqSetRemoteSetup through a single
 * table-driven CopyTo call.
 */
using System;
using System.Collections.Generic;
using AppReqExtSetRemoteSetupNS = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetRemoteSetupNS;
using ReqSetRemoteSetupNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
	/// <summary>
	/// The constructor is private, so the class is used only through its static ToReqSdkIF.
	/// </summary>
	class SetRemoteSetupParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private SetRemoteSetupParameter()
		{
		}
		/// <summary>
		/// 変換
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public static ReqSetRemoteSetupNS.ReqSetRemoteSetup ToReqSdkIF( AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup input
		 )
		{
			// The table is local, so it is rebuilt on each call. Its fourteen rows map each
			// top-level setting to the output property of the same name, with no nested paths.
			string[,] ReqParameterTable1 = {
			{"AppReqExtSetRemoteSetup.TcpSocketSetting", "ReqSetRemoteSetup.TcpSocketSetting" },
			{"AppReqExtSetRemoteSetup.LdapSetting", "ReqSetRemoteSetup.LdapSetting" },
			{"AppReqExtSetRemoteSetup.WebDAVSetting", "ReqSetRemoteSetup.WebDAVSetting" },
			{"AppReqExtSetRemoteSetup.HttpSetting", "ReqSetRemoteSetup.HttpSetting" },
			{"AppReqExtSetRemoteSetup.FtpSetting", "ReqSetRemoteSetup.FtpSetting" },
			{"AppReqExtSetRemoteSetup.CertDeviceSetting", "ReqSetRemoteSetup.CertDeviceSetting" },
			{"AppReqExtSetRemoteSetup.AuthenticationPrintSetting", "ReqSetRemoteSetup.AuthenticationPrintSetting" },
			{"AppReqExtSetRemoteSetup.PrintWithoutAuthSetting", "ReqSetRemoteSetup.PrintWithoutAuthSetting" },
			{"AppReqExtSetRemoteSetup.PublicUserFunctionLimitationSetting", "ReqSetRemoteSetup.PublicUserFunctionLimitationSetting" },
			{"AppReqExtSetRemoteSetup.SoundSetting", "ReqSetRemoteSetup.SoundSetting" },
			{"AppReqExtSetRemoteSetup.OpenAPISetting", "ReqSetRemoteSetup.OpenAPISetting" },
			{"AppReqExtSetRemoteSetup.DateTimeSetting", "ReqSetRemoteSetup.DateTimeSetting" },
			{"AppReqExtSetRemoteSetup.SystemAutoResetSetting", "ReqSetRemoteSetup.SystemAutoResetSetting" },
			{"AppReqExtSetRemoteSetup.ImageLogTransferSetting", "ReqSetRemoteSetup.ImageLogTransferSetting" }
			};
			ReqSetRemoteSetupNS.ReqSetRemoteSetup output = new ReqSetRemoteSetupNS.ReqSetRemoteSetup
			  ();

			CopyValue copyValue = new CopyValue
			  ();
			// No flag is set on copyValue, and no nested object is prepared before copying; the
			// output holds only what CopyTo assigns.
			copyValue.CopyTo(false, ReqParameterTable1, input, output);
			// Any setting CopyTo does not assign is left at the output's default value.
			return output;
		}
	}
}
