/*
 * Converts a MessageSetup3_6Library AppReqExtSetLanguageData into a ReqSetLanguageData. The
 * constructor fills a four-row table pairing source and destination paths for SpecifiedLanguage,
 * ControlList, Screen and ScreenList, and each call passes that table, the input and a new output
 * to a new CopyValue's CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	//VA⑰ASDK@AM@delegate@KJ
	class SetLanguageDataParameter
	{
		//[(h郩ûeN
		private string[,] ReqParameterTable;
		
		public SetLanguageDataParameter()
		{
			string[,] ReqParameterStrArr =
				{
					{"AppReqExtSetLanguageData.SpecifiedLanguage","ReqSetLanguageData.SpecifiedLanguage"}
		,
					{"AppReqExtSetLanguageData.ControlList","ReqSetLanguageData.ControlList"}
		,
					{"AppReqExtSetLanguageData.Screen","ReqSetLanguageData.Screen"}
		,
					{"AppReqExtSetLanguageData.ScreenList","ReqSetLanguageData.ScreenList"}
		
				
				};
			ReqParameterTable = ReqParameterStrArr;
		}

		public SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData ToReqSdkIF(MessageSetup3_6Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData input)
		{
			//VAmFCgbNv
			Define.ReqSetLanguageDataNS.ReqSetLanguageData output = new Define.ReqSetLanguageDataNS.ReqSetLanguageData();

			CopyValue temp = new CopyValue();
			temp.CopyTo(false, ReqParameterTable, input, output);
			
			return output;
		}

	}
}
