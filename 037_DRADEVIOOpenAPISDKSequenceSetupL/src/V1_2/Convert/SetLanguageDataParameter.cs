/*
 * Converts a MessageSetup1_2Library AppReqExtSetLanguageData into a ReqSetLanguageData by passing
 * a fixed table of path pairs, built once per instance, to CopyValue.CopyTo. Each row names a
 * source path under AppReqExtSetLanguageData on the left and its destination under
 * ReqSetLanguageData on the right, covering SpecifiedLanguage, ControlList and Screen.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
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
		
				
				};
			ReqParameterTable = ReqParameterStrArr;
		}

		public SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData ToReqSdkIF(MessageSetup1_2Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData input)
		{
			//VAmFCgbNv
			Define.ReqSetLanguageDataNS.ReqSetLanguageData output = new Define.ReqSetLanguageDataNS.ReqSetLanguageData();

			CopyValue temp = new CopyValue();
			temp.CopyTo(false, ReqParameterTable, input, output);
			
			return output;
		}

	}
}
