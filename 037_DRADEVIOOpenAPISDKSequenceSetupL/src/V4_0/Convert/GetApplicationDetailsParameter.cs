/*
 * Converts an application's AppReqExtGetApplicationDetails request into the SDK's
 * ReqGetApplicationDetails by copying the fields named in a mapping table. The constructor builds
 * a one-row table that pairs the input ApplicationRegistration path with the output one.
 * ToReqSdkIF hands that table, the input and a fresh output object to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using CM = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckMethod;
using AppGetR = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtGetApplicationDetailsNS;
using GetR = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
	class GetApplicationDetailsParameter
	{
		//アプリから送られたRequestとSDKと受け渡すReqGetApplicationDetailsのパラメータで一致しているもの
		string[,] ReqParameterTable;

		//コンストラクタ
		public GetApplicationDetailsParameter()
		{
			//AppReqExtGetApplicationDetailsの項目名(入力),ReqGetApplicationDetailsの項目名(出力)
			string[,] tmp = {
								{"AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration"},
							};
			ReqParameterTable = tmp;
		}

		//アプリから送られたRequestをSDKと受け渡すReqGetApplicationDetailsに変換する
		public GetR.ReqGetApplicationDetails ToReqSdkIF(AppGetR.AppReqExtGetApplicationDetails input)
		{
			// A new output object is created on each call, so results from earlier calls are not
			// reused.
			GetR.ReqGetApplicationDetails output = new GetR.ReqGetApplicationDetails();

			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(false, ReqParameterTable, input, output);

			return output;
		}
	}
}
