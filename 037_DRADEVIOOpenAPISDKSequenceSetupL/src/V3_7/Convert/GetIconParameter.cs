/*
 * Converts a MessageSetup3_7Library AppReqExtGetIcon into a ReqGetIcon; the three-row table maps
 * ApplicationRegistration, IconType and Icon to same-named destinations, and a new CopyValue and
 * output are made per call.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
	//VA⑰ASDK@AM@delegate@KJ
	class GetIconParameter
	{
		//[(h郩ûeN
		private string[,] ReqParameterTable;
		
		public GetIconParameter()
		{
			string[,] ReqParameterStrArr =
				{
					{"AppReqExtGetIcon.ApplicationRegistration","ReqGetIcon.ApplicationRegistration"}
		,
					{"AppReqExtGetIcon.IconType","ReqGetIcon.IconType"}
		,
					{"AppReqExtGetIcon.Icon","ReqGetIcon.Icon"}
		
				
				};
			ReqParameterTable = ReqParameterStrArr;
		}

		public SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon ToReqSdkIF(MessageSetup3_7Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon input)
		{
			//VAmFCgbNv
			Define.ReqGetIconNS.ReqGetIcon output = new Define.ReqGetIconNS.ReqGetIcon();

			CopyValue temp = new CopyValue();
			temp.CopyTo(false, ReqParameterTable, input, output);
			
			return output;
		}

	}
}
