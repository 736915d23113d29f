/*
 * Converts a MessageSetup3_7Library AppReqExtSetDeviceSetting into a ReqSetDeviceSetting. The
 * constructor builds an eleven-row table, each row pairing a source path on
 * AppReqExtSetDeviceSetting with the same-named destination on ReqSetDeviceSetting. The rows cover
 * FunctionVersion, OperatorInfo, SettingType, the logout, screen saver, default panel, fax,
 * preview and print-without-auth settings, JobLog and FunctionLimitation.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
	//VA⑰ASDK@AM@delegate@KJ
	class SetDeviceSettingParameter
	{
		//[(h郩ûeN
		private string[,] ReqParameterTable;
		
		public SetDeviceSettingParameter()
		{
			string[,] ReqParameterStrArr =
				{
					{"AppReqExtSetDeviceSetting.FunctionVersion","ReqSetDeviceSetting.FunctionVersion"}
		,
					{"AppReqExtSetDeviceSetting.OperatorInfo","ReqSetDeviceSetting.OperatorInfo"}
		,
					{"AppReqExtSetDeviceSetting.SettingType","ReqSetDeviceSetting.SettingType"}
		,
					{"AppReqExtSetDeviceSetting.LogoutSetting","ReqSetDeviceSetting.LogoutSetting"}
		,
					{"AppReqExtSetDeviceSetting.ScreenSaverSetting","ReqSetDeviceSetting.ScreenSaverSetting"}
		,
					{"AppReqExtSetDeviceSetting.DefaultPanelSetting","ReqSetDeviceSetting.DefaultPanelSetting"}
		,
					{"AppReqExtSetDeviceSetting.JobLog","ReqSetDeviceSetting.JobLog"}
		,
					{"AppReqExtSetDeviceSetting.FaxSetting","ReqSetDeviceSetting.FaxSetting"}
		,
					{"AppReqExtSetDeviceSetting.PreviewSetting","ReqSetDeviceSetting.PreviewSetting"}
		,
					{"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting","ReqSetDeviceSetting.PrintWithoutAuthSetting"}
		,
					{"AppReqExtSetDeviceSetting.FunctionLimitation","ReqSetDeviceSetting.FunctionLimitation"}
		
				
				};
			ReqParameterTable = ReqParameterStrArr;
		}

		public SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSdkIF(MessageSetup3_7Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting input)
		{
			//VAmFCgbNv
			Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting output = new Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting();

			CopyValue temp = new CopyValue();
			// The whole table, the input and a fresh output go to a new CopyValue in one CopyTo
			// call with false as the first argument, and the filled output is returned as is.
			temp.CopyTo(false, ReqParameterTable, input, output);
			
			return output;
		}

	}
}
