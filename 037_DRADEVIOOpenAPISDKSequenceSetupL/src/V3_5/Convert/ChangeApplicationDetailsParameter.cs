/*
 * Builds a ReqSetApplicationDetails request from two MessageSetup3_5Library messages.
 * CopyValue.CopyTo maps the first message through a two-row name table. When the second message is
 * present, CopyValue.AToB copies its control list into
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList. One CopyValue instance
 * serves both copies, so flags set on it stay in force for the later call.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// ChangeApplicationDetailsParameter
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// Rows pair a member path of AppReqExtSetApplicationDetails with the same-named path of
        /// ReqSetApplicationDetails. DetailSetting is mapped here, before the control list is
        /// attached beneath it.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// ChangeApplicationDetailsParameter
        /// </summary>
        public ChangeApplicationDetailsParameter()
        {
            ReqParameterTable = new string[,] { 
            {"AppReqExtSetApplicationDetails.ApplicationRegistration",
             "ReqSetApplicationDetails.ApplicationRegistration"},
            {"AppReqExtSetApplicationDetails.DetailSetting",
             "ReqSetApplicationDetails.DetailSetting"},
            };
        }

        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input1">AppReqExtSetApplicationDetails</param>
        /// <param name="input2">AppReqExtSetCustomControl</param>
        /// <returns>ReqSetApplicationDetails</returns>
        public SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSdkIF(
            MessageSetup3_5Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1,
            MessageSetup3_5Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
        {
            SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails output = new SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails();

            CopyValue copy = new CopyValue();
            // bOutFlg3 is set before CopyTo and is never cleared, so it is still set when AToB
            // runs later on this same instance.
            copy.bOutFlg3 = true;
            copy.CopyTo(false, ReqParameterTable, input1, output);

            // With input2 null, the output holds only what the table copy produced, and no nested
            // objects are created.
            if (input2 != null)
            {
                // Each missing level of the chain is created in turn, so the ControlList
                // assignment below cannot hit a null, and levels already filled by the table copy
                // are kept. Even when input2.ControlList is null, this still leaves an empty
                // CustomSetting in the output.
                if (output.DetailSetting == null)
                {
                    output.DetailSetting = new SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting();
                }
                if (output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new SequenceSetupLibrary.Define.Common.DetailSettingNS.Scan();
                }
                if (output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new SequenceSetupLibrary.Define.Common.DetailSettingNS.TypeS();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new SequenceSetupLibrary.Define.Common.DetailSettingNS.CustomSettingList();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
                }

                if (input2 != null && input2.ControlList != null)
                {
                    if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                    {
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
                    }
                    // This replaces any ControlList the table copy left here, so nothing from
                    // input1 remains at this spot.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();
                    Object from = input2.ControlList;
                    Object to = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
                    // bOutFlg is switched on only now, so the earlier CopyTo ran with its default
                    // value.
                    copy.bOutFlg = true;
                    // AToB takes the target by ref and may hand back a different object, which is
                    // why the result is cast and stored again afterwards. A false return aborts
                    // the conversion with an InvalidOperationException, and no partial output is
                    // returned.
                    if (!copy.AToB(from, ref to))
                    {
                        throw new System.InvalidOperationException("AToB Error");
                    }
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)to;
                }
            }

            return output;

        }
    }
}
