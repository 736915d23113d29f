/*
 * Builds one ReqApplicationRegistration from three messages: the registration itself, its details
 * and its custom controls. Two CopyTo passes with a shared path table fill the request from the
 * first two inputs. The code then makes sure the DetailSetting, Scan, TypeS, CustomSettingList,
 * CustomSetting, ControlList chain exists and converts the third input's ControlList into its
 * deepest node with AToB. Each node of that chain is created only when it is still null after both
 * copies, so anything those copies filled is reused rather than replaced.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS;
using ControlList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
	/// <summary>
	/// SetApplicationのパラメータ変換クラス
	/// </summary>
	class SetApplicationParameter
    {
        /// <summary>パラメータテーブル</summary>
        private string[,] ReqParameterTable = new string[,] 
        {
            {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
            {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
            {"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
            {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
            {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
        };

        /// <summary>
        /// ReqApplicationRegistrationの値設定
        /// </summary>
		/// <param name="input1">AppReqExtSetApplication</param>
		/// <param name="input2">AppReqExtSetApplicationDetails</param>
		/// <param name="input3">AppReqExtSetCustomControl</param>
        public ReqApplicationRegistration ToReqSdkIF(AppReqExtSetApplication input1,
													 AppReqExtSetApplicationDetails input2,
													 AppReqExtSetCustomControl input3)
        {
            // Starts from an empty request; every part is either copied in or created below.
            ReqApplicationRegistration req = new ReqApplicationRegistration();
            CopyValue Copy = new CopyValue();

			// First pass reads input1; the same table also holds rows naming the other two message
			// types.
			Copy.CopyTo(false, ReqParameterTable, input1, req);
			// Makes sure DetailSetting exists before the second pass and before the Scan check
			// below reads it, which would otherwise throw NullReferenceException.
			if (req.DetailSetting == null)
			{
				req.DetailSetting = new DetailSetting();
			}
			// Second pass fills the same request from input2.
			Copy.CopyTo(false, ReqParameterTable, input2, req);

			// AppReqExtSetCustomControl.ControlList の変換
			object input = input3.ControlList;
			// From here each level is created only if it is still null, so parts already set are
			// kept; for example, an existing Scan whose TypeS is null keeps that Scan and gains a
			// new TypeS.
			if (req.DetailSetting.Scan == null)
			{
				req.DetailSetting.Scan = new Scan();
			}
			if (req.DetailSetting.Scan.TypeS == null)
			{
				req.DetailSetting.Scan.TypeS = new TypeS();
			}
			if (req.DetailSetting.Scan.TypeS.CustomSettingList == null)
			{
				req.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
			}
			if (req.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
			{
				req.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new CustomSetting();
			}
			if (req.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList == null)
			{
				req.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new ControlList();
			}
			// AToB gets the ControlList by ref and may hand back a different instance, so output
			// is read back after the call; input3 must be non-null, because its ControlList is
			// read above.
			object output = req.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
			// The flag is set on this CopyValue instance just before AToB; the two CopyTo passes
			// above ran before it was set.
			Copy.bOutFlg = true;
			// A false result stops the conversion with InvalidOperationException, and no request
			// is returned.
			if (!Copy.AToB(input, ref output)) { throw new InvalidOperationException("AToB Error"); }
			// The cast back throws InvalidCastException if AToB left something other than a
			// ControlList in output.
			req.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (ControlList)output;
            return req;
        }
    }
}
