/*
 * Converts an application's AppReqExtGetLanguageData request into the SDK's ReqGetLanguageData. A
 * one-row table built in the constructor pairs the input SpecifiedLanguage path with the output
 * one. ToReqSdkIF passes that table, the input and a new output to CopyValue.CopyTo, then returns
 * the output.
 */
using System;
using System.Collections.Generic;
using CM = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckMethod;
using AppGetR = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtGetLanguageDataNS;
using GetR = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
	class GetLanguageDataParameter
	{
		//アプリから送られたRequestとSDKと受け渡すReqGetLanguageDataのパラメータで一致しているもの
		string[,] ReqParameterTable;

		//コンストラクタ
		public GetLanguageDataParameter()
		{
			//AppReqExtGetLanguageDataの項目名(入力),ReqGetLanguageDataの項目名(出力)
			string[,] tmp = {
								{"AppReqExtGetLanguageData.SpecifiedLanguage","ReqGetLanguageData.SpecifiedLanguage"},
							};
			ReqParameterTable = tmp;
		}

		//アプリから送られたRequestをSDKと受け渡すReqGetLanguageDataに変換する
		public GetR.ReqGetLanguageData ToReqSdkIF(AppGetR.AppReqExtGetLanguageData input)
		{
			// Each call builds a fresh ReqGetLanguageData rather than reusing one.
			GetR.ReqGetLanguageData output = new GetR.ReqGetLanguageData();

			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(false, ReqParameterTable, input, output);

			return output;
		}
	}
}
