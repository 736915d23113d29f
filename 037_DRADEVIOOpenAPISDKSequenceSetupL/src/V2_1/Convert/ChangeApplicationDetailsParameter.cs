/*
 * Builds a ReqSetApplicationDetails from two MessageSetup2_1Library requests. The first supplies
 * ApplicationRegistration and DetailSetting through the path table and CopyValue.CopyTo. The
 * second, when present, supplies a ControlList that CopyValue.AToB converts and places at
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList. Both steps use the same
 * CopyValue instance, so flags set for the first step are still set during the second.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
	//VA⑰ASDK@AM@delegate@KJ
	class ChangeApplicationDetailsParameter
	{
		//[(h郩ûeN
		private string[,] ReqParameterTable;
		
		public ChangeApplicationDetailsParameter()
		{
			string[,] ReqParameterStrArr =
				{
					{"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"}
		,
					{"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"}
		
				
				};
			ReqParameterTable = ReqParameterStrArr;
		}

		public SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSdkIF(MessageSetup2_1Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1, MessageSetup2_1Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
		{
			//VAmFCgbNv
			Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails output = new Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails();

			CopyValue temp = new CopyValue();
			//DOD
			temp.bOutFlg3 = true;
			// bOutFlg3 has to be set before this call for the call to see it, and it is never
			// reset on this instance.
			temp.CopyTo(false, ReqParameterTable, input1, output);
			
			//JX^}CY
			if (input2 != null)
			{
				// Each level of the path is created only when the table copy left it null, so
				// anything already copied from input1 under DetailSetting is kept and only the
				// missing levels are filled in.
				if (output.DetailSetting == null) output.DetailSetting = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting();
				if (output.DetailSetting.Scan == null) output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.Scan();
				if (output.DetailSetting.Scan.TypeS == null) output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.TypeS();
				if (output.DetailSetting.Scan.TypeS.CustomSettingList == null) output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.CustomSettingList();
				if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null) output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();

				//^J^P[g[z
				if (input2 != null && input2.ControlList != null)
				{
					//HXgnB
					if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null) output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();

					// Any ControlList already present is replaced by a new empty one, which AToB
					// then receives as its target.
					output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();
					{
						object _in = input2.ControlList;
						object _out = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
						temp.bOutFlg = true;
						// _out is passed by ref, so AToB may hand back a different object, which
						// is cast and stored below; a false return stops the conversion with
						// InvalidOperationException, and no output is returned.
						if (!temp.AToB(_in, ref _out))
						{
							throw new System.InvalidOperationException("AToB Error");
						}

						output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)_out;
					}
				}
			}
			
			return output;
		}

	}
}
