/*
 * Converts a MessageSetup3_6Library AppReqExtSetIcon into a ReqSetIcon by giving CopyValue.CopyTo
 * a six-row table of path pairs. The rows cover ApplicationRegistration, IconType,
 * ApplicationLogoIcon, CommonIcon, FileName and theSignedForm, each mapped to the same name under
 * ReqSetIcon. A new output is made on every call, while the table is built once in the
 * constructor.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
	//VA⑰ASDK@AM@delegate@KJ
	class SetIconParameter
	{
		//[(h郩ûeN
		private string[,] ReqParameterTable;
		
		public SetIconParameter()
		{
			string[,] ReqParameterStrArr =
				{
					{"AppReqExtSetIcon.ApplicationRegistration","ReqSetIcon.ApplicationRegistration"}
		,
					{"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"}
		,
					{"AppReqExtSetIcon.ApplicationLogoIcon","ReqSetIcon.ApplicationLogoIcon"}
		,
					{"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"}
		,
					{"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"}
		,
					{"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"}
		
				
				};
			ReqParameterTable = ReqParameterStrArr;
		}

		public SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon ToReqSdkIF(MessageSetup3_6Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon input)
		{
			//VAmFCgbNv
			Define.ReqSetIconNS.ReqSetIcon output = new Define.ReqSetIconNS.ReqSetIcon();

			CopyValue temp = new CopyValue();
			temp.CopyTo(false, ReqParameterTable, input, output);
			
			return output;
		}

	}
}
