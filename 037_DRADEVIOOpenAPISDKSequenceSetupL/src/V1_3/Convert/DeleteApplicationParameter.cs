/*
 * Converts a MessageSetup1_3Library AppReqExtDeleteApplication into a ReqDeleteApplication,
 * mapping only ApplicationRegistration through a one-row table of source and destination paths
 * handed to CopyValue.CopyTo. Each call makes a new output and a new CopyValue, so calls share
 * nothing but the table.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
	//VA⑰ASDK@AM@delegate@KJ
	class DeleteApplicationParameter
	{
		//[(h郩ûeN
		private string[,] ReqParameterTable;
		
		public DeleteApplicationParameter()
		{
			string[,] ReqParameterStrArr =
				{
					{"AppReqExtDeleteApplication.ApplicationRegistration","ReqDeleteApplication.ApplicationRegistration"}
		
				
				};
			ReqParameterTable = ReqParameterStrArr;
		}

		public SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication ToReqSdkIF(MessageSetup1_3Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication input)
		{
			//VAmFCgbNv
			Define.ReqDeleteApplicationNS.ReqDeleteApplication output = new Define.ReqDeleteApplicationNS.ReqDeleteApplication();

			CopyValue temp = new CopyValue();
			temp.CopyTo(false, ReqParameterTable, input, output);
			
			return output;
		}

	}
}
