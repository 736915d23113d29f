/*
 * Converts an outer AppReqExtSetApplicationDetails request, plus an optional
 * AppReqExtSetCustomControl, into one SDK-side ReqSetApplicationDetails. CopyValue first copies
 * input1 through the path table. When input2 is given, its ControlList is then grafted under
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting. One CopyValue instance serves both
 * steps, so flags set on it for the first step remain set during the second.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.NvpXPath;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    internal class ChangeApplicationDetailsParameter
    {
        private string[,] ReqParameterTable;

        public ChangeApplicationDetailsParameter()
        {
            // The two rows map ApplicationRegistration and DetailSetting onto the same-named
            // output members. The custom-control data has no row here and is added by hand in
            // ToReqSdkIF.
            ReqParameterTable = new string[2, 2]
            {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"}
            };
        }

        /// <summary>
        /// AppReqExt -> Req
        /// Convert from AppReqExtSetApplicationDetails(outer) to ReqSetApplicationDetails(ReqSdkIF)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSdkIF(MessageSetup1_1Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1, MessageSetup1_1Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
        {
            SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails output = new SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails();

            CopyValue acv = new CopyValue();
            acv.bOutFlg3 = true;
            // This copy runs before the manual steps below. Any DetailSetting subtree copied from
            // input1 is therefore kept, and only its missing levels are created afterwards.
            acv.CopyTo(false, this.ReqParameterTable, input1, output);

            // 変換メソッドで補われたノードにデータを登録
            if (input2 != null)
            {
                // Each missing level down to CustomSetting is created top down, so the deeper
                // property accesses never hit a null parent. If input2 is non-null but has no
                // ControlList, the output still gains these levels with an empty CustomSetting.
                if (output.DetailSetting == null)
                    output.DetailSetting = new SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting();
                if (output.DetailSetting.Scan == null)
                    output.DetailSetting.Scan = new Define.Common.DetailSettingNS.Scan();
                if (output.DetailSetting.Scan.TypeS == null)
                    output.DetailSetting.Scan.TypeS = new Define.Common.DetailSettingNS.TypeS();
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new Define.Common.DetailSettingNS.CustomSettingList();
                if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Define.Common.CustomSettingNS.CustomSetting();

                if (input2 != null && input2.ControlList != null)
                {
                    if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
                    // A new ControlList replaces whatever list was already at this spot, so the
                    // custom-control list comes only from input2.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new Define.Common.CustomSettingNS.ControlList();

                    object o1 = input2.ControlList;
                    object o2 = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
                    acv.bOutFlg = true;
                    // o2 is passed by ref, so AToB may hand back a different object, which is cast
                    // and stored below. A false return aborts the conversion with an
                    // InvalidOperationException.
                    if (!acv.AToB(o1, ref o2))
                        throw new InvalidOperationException("AToB Error");
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (Define.Common.CustomSettingNS.ControlList)o2;
                }
            }

            return output;
        }
    }
}
