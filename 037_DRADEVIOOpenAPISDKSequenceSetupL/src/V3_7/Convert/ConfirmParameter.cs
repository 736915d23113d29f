/*
 * Converts a MessageSetup3_7Library AppReqExtConfirm into a ReqConfirm; the three-row table maps
 * Session, ApplicationRegistration and Item to same-named destinations, and CopyValue.CopyTo works
 * on a freshly made output each call.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
	//VA⑰ASDK@AM@delegate@KJ
	class ConfirmParameter
	{
		//[(h郩ûeN
		private string[,] ReqParameterTable;
		
		public ConfirmParameter()
		{
			string[,] ReqParameterStrArr =
				{
					{"AppReqExtConfirm.Session","ReqConfirm.Session"}
		,
					{"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"}
		,
					{"AppReqExtConfirm.Item","ReqConfirm.Item"}
		
				
				};
			ReqParameterTable = ReqParameterStrArr;
		}

		public SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm ToReqSdkIF(MessageSetup3_7Library.Define.AppReqExtConfirmNS.AppReqExtConfirm input)
		{
			//VAmFCgbNv
			Define.ReqConfirmNS.ReqConfirm output = new Define.ReqConfirmNS.ReqConfirm();

			CopyValue temp = new CopyValue();
			temp.CopyTo(false, ReqParameterTable, input, output);
			
			return output;
		}

	}
}
