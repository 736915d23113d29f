/*
 * Converts a MessageSetup1_3Library AppReqExtDeleteLanguageData into a ReqDeleteLanguageData; the
 * one-row table pairs the source SpecifiedLanguage path with its destination, and CopyValue.CopyTo
 * receives that table, the input and a freshly created output on every call.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
	//VA⑰ASDK@AM@delegate@KJ
	class DeleteLanguageDataParameter
	{
		//[(h郩ûeN
		private string[,] ReqParameterTable;
		
		public DeleteLanguageDataParameter()
		{
			string[,] ReqParameterStrArr =
				{
					{"AppReqExtDeleteLanguageData.SpecifiedLanguage","ReqDeleteLanguageData.SpecifiedLanguage"}
		
				
				};
			ReqParameterTable = ReqParameterStrArr;
		}

		public SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ToReqSdkIF(MessageSetup1_3Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData input)
		{
			//VAmFCgbNv
			Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData output = new Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData();

			CopyValue temp = new CopyValue();
			temp.CopyTo(false, ReqParameterTable, input, output);
			
			return output;
		}

	}
}
