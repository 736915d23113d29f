/*
 * Builds a ReqSetApplicationDetails from two version 4.1 requests. Table-driven copying takes the
 * registration and detail-setting members from the first request. When the second request is
 * given, its control list is grafted into
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting. One CopyValue instance serves both
 * steps, so bOutFlg3, set before CopyTo, is still set when AToB runs. bOutFlg is set only just
 * before AToB.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class ChangeApplicationDetailsParameter
    {
        private string[,] ReqParameterTable;

        public ChangeApplicationDetailsParameter()
        {
            string[,] parameterTable = {
                                        {"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"},
                                        {"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"}
                                       };

            ReqParameterTable = parameterTable;
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1, DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails();

            CopyValue cv = new CopyValue();
            cv.bOutFlg3 = true;

            cv.CopyTo(false, ReqParameterTable, input1, output);

            // When input2 is null, the result is exactly what CopyTo produced. Otherwise the chain
            // down to CustomSetting is created level by level. Any object CopyTo already placed is
            // kept and only null gaps are filled, so the later member accesses cannot hit null.
            // This happens even when input2.ControlList is null.
            if (input2 != null)
            {
                if (output.DetailSetting == null)
                    output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting();
                if (output.DetailSetting.Scan == null)
                    output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.Scan();
                if (output.DetailSetting.Scan.TypeS == null)
                    output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.TypeS();
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.CustomSettingList();
                if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();

                if (input2 != null && input2.ControlList != null)
                {

                    if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
                    // A new ControlList always replaces whatever CopyTo left at this spot, and
                    // this instance is the target that AToB receives.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();

                    object inObj = input2.ControlList;
                    object outObj = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;

                    cv.bOutFlg = true;
                    // outObj is passed by ref, so AToB may hand back a different object. A false
                    // result ends the conversion with InvalidOperationException, and no output is
                    // returned.
                    if (!cv.AToB(inObj, ref outObj))
                    {
                        throw new System.InvalidOperationException("AToB Error");
                    }

                    // This stores whatever AToB left in outObj. If that is not a ControlList, the
                    // cast throws InvalidCastException.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)outObj;
                }

            }

            return output;
        }
    }
}
