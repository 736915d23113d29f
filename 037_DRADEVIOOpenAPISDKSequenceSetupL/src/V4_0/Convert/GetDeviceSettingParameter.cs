/*
 * Converts an application's AppReqExtGetDeviceSetting request into the SDK's ReqGetDeviceSetting.
 * A one-row table built in the constructor pairs the input SettingType path with the output
 * SettingType path. ToReqSdkIF passes that table, the input and a new output to CopyValue.CopyTo,
 * then returns the output.
 */
using System;
using System.Collections.Generic;
using CM = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckMethod;
using AppGetR = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtGetDeviceSettingNS;
using GetR = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
	class GetDeviceSettingParameter
	{
		//アプリから送られたRequestとSDKと受け渡すReqGetDeviceSettingのパラメータで一致しているもの
		string[,] ReqParameterTable;

		//コンストラクタ
		public GetDeviceSettingParameter()
		{
			//AppReqExtGetDeviceSettingの項目名(入力),ReqGetDeviceSettingの項目名(出力)
			string[,] tmp = {
								{"AppReqExtGetDeviceSetting.SettingType","ReqGetDeviceSetting.SettingType"},
							};
			// The table is built once per converter instance and reused by every ToReqSdkIF call.
			ReqParameterTable = tmp;
		}

		//アプリから送られたRequestをSDKと受け渡すReqGetDeviceSettingに変換する
		public GetR.ReqGetDeviceSetting ToReqSdkIF(AppGetR.AppReqExtGetDeviceSetting input)
		{
			GetR.ReqGetDeviceSetting output = new GetR.ReqGetDeviceSetting();

			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(false, ReqParameterTable, input, output);

			return output;
		}
	}
}
