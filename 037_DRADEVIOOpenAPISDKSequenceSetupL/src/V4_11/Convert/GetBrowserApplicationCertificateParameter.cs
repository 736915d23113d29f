/*
 * Converts a MessageSetup4_11Library AppReqExtGetBrowserApplicationCertificate into a
 * ReqGetBrowserApplicationCertificate. Its one-row table maps only ApplicationRegistration from
 * the source path to the destination path, and each call hands that table, the input and a new
 * output to a new CopyValue's CopyTo before returning the output.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
	//VA⑰ASDK@AM@delegate@KJ
	class GetBrowserApplicationCertificateParameter
	{
		//[(h郩ûeN
		private string[,] ReqParameterTable;
		
		public GetBrowserApplicationCertificateParameter()
		{
			string[,] ReqParameterStrArr =
				{
					{"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration","ReqGetBrowserApplicationCertificate.ApplicationRegistration"}
		
				
				};
			ReqParameterTable = ReqParameterStrArr;
		}

		public SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate ToReqSdkIF(MessageSetup4_11Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate input)
		{
			//VAmFCgbNv
			Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate output = new Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate();

			CopyValue temp = new CopyValue();
			temp.CopyTo(false, ReqParameterTable, input, output);
			
			return output;
		}

	}
}
