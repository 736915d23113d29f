/*
 * Turns a MessageSetup4_10Library AppReqExtDeleteLanguageData into a ReqDeleteLanguageData through
 * a one-row table that maps SpecifiedLanguage; every call creates its own output and CopyValue,
 * and only the table is kept on the instance.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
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

		public SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ToReqSdkIF(MessageSetup4_10Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData input)
		{
			//VAmFCgbNv
			Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData output = new Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData();

			CopyValue temp = new CopyValue();
			temp.CopyTo(false, ReqParameterTable, input, output);
			
			return output;
		}

	}
}
