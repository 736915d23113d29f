/*
 * Turns a MessageSetup2_0Library AppReqExtDeleteLanguageData into a new ReqDeleteLanguageData. A
 * single table row maps SpecifiedLanguage from source to destination, and a new CopyValue runs
 * CopyTo with that table on each call before the output is returned.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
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

		public SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ToReqSdkIF(MessageSetup2_0Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData input)
		{
			//VAmFCgbNv
			Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData output = new Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData();

			CopyValue temp = new CopyValue();
			temp.CopyTo(false, ReqParameterTable, input, output);
			
			return output;
		}

	}
}
