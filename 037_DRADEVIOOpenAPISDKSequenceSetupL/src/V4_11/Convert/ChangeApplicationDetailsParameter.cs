/*
 * Converts a MessageSetup4_11Library AppReqExtSetApplicationDetails request, plus an optional
 * AppReqExtSetCustomControl, into a ReqSetApplicationDetails. The constructor builds a two-row
 * name table. ToReqSdkIF passes that table, the first input and a new output to CopyValue.CopyTo.
 * When the second input exists, it then fills any missing link of the chain DetailSetting, Scan,
 * TypeS, CustomSettingList, CustomSetting and copies the control list into it with AToB. A failed
 * AToB throws InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Design;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class ChangeApplicationDetailsParameter
    {
        private string[,] ReqParameterTable;

        public ChangeApplicationDetailsParameter()
        {
            // Each row pairs an input-side name with the output-side name, here for
            // ApplicationRegistration and DetailSetting; the declared size 2,2 must match the row
            // count or the initializer will not compile.
            ReqParameterTable = new string[2, 2]{
                                { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
                                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }};
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1, DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            // Set before CopyTo so that it is in force for that call.
            copyValue.bOutFlg3 = true;
            copyValue.CopyTo(false, ReqParameterTable, input1, output);

            // When input2 is null, output is returned as CopyTo left it, and no custom-setting
            // objects are created.
            if (input2 != null)
            {
                // Each level is created only when it is missing, so anything CopyTo already filled
                // from DetailSetting is kept; the chain is complete before the ControlList
                // assignment below dereferences it.
                if (output.DetailSetting == null)
                {
                    output.DetailSetting = new Define.Common.DetailSettingNS.DetailSetting();
                }
                if (output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new Scan();
                }
                if (output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new TypeS();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
                }
                // If ControlList is null, the chain built above still stays in place, but it is
                // left without a ControlList.
                if (input2 != null
                    && input2.ControlList != null)
                {
                    if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                    {
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
                    }
                    // A fresh ControlList replaces any one CopyTo put there, so the custom control
                    // list takes precedence over one from input1's DetailSetting.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();
                    // AToB takes an object and a ref object, so both sides go through object
                    // locals; because destination is passed by ref, it may be replaced and is read
                    // back after the call.
                    object source = input2.ControlList;
                    object destination = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
                    // Set after CopyTo has run, so it affects only this AToB copy.
                    copyValue.bOutFlg = true;
                    if (!copyValue.AToB(source, ref destination))
                    {
                        // A false result aborts the whole conversion, and no partly built output
                        // is returned.
                        throw new InvalidOperationException("AToB Error");
                    }
                    // The cast throws InvalidCastException if AToB left destination holding a
                    // different type.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)destination;
                }
            }

            return output;
        }
    }
}
