/*
 * Merges three 4.10 extended requests, for the application, its details and its custom control,
 * into one ReqApplicationRegistration. The first two inputs go through CopyValue.CopyTo with a
 * shared path table. The control list is moved by CopyValue.AToB into a ControlList nested five
 * levels down, after every missing level has been created. One CopyValue instance serves all three
 * steps, and the using alias makes ControlList mean the CustomSettingNS type.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS;
using ControlList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetApplicationParameter
    {
        string[,] ReqParameterTable;

        public SetApplicationParameter()
        {
            // The table holds rows for all three inputs, and each source path starts with the type
            // name of the input it belongs to.
            ReqParameterTable = new string[,] {
                {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
                {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
                {"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},

                {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
            
                {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };
        }

        public ReqApplicationRegistration ToReqSdkIF(AppReqExtSetApplication input1
                                                    ,AppReqExtSetApplicationDetails input2
                                                    ,AppReqExtSetCustomControl input3)
        {
            ReqApplicationRegistration ReqData = new ReqApplicationRegistration();
            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(false, ReqParameterTable, input1, ReqData);

            // Makes sure DetailSetting exists before the details are copied and before the Scan
            // chain below dereferences it.
            if (ReqData.DetailSetting == null)
            {
                ReqData.DetailSetting = new DetailSetting();
            }
            CopyValue.CopyTo(false, ReqParameterTable, input2, ReqData);


            // input3 is read directly here, so a null input3 throws NullReferenceException.
            object parm = input3.ControlList;

            // Each level from Scan down to ControlList is created only when it is missing, so
            // values set by the earlier copies are kept.
            if (ReqData.DetailSetting.Scan == null)
            {
                ReqData.DetailSetting.Scan = new Scan();
            }

            if (ReqData.DetailSetting.Scan.TypeS == null)
            {
                ReqData.DetailSetting.Scan.TypeS = new TypeS();
            }

            if (ReqData.DetailSetting.Scan.TypeS.CustomSettingList == null)
            {
                ReqData.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
            }

            if (ReqData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
            {
                ReqData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new CustomSetting();
            }

            if (ReqData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList == null)
            {
                ReqData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new ControlList();
            }

            object rparm = ReqData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;

            // The flag is set only after both CopyTo calls, so it applies to the AToB call and not
            // to the earlier copies.
            CopyValue.bOutFlg = true;
            // AToB gets the target by ref. A false return ends the conversion with
            // InvalidOperationException, and no request is returned.
            if (!CopyValue.AToB(parm, ref rparm)) {
                throw new InvalidOperationException("AToB Error");
            }

            // Writes rparm back because AToB may have replaced the object the ref pointed to.
            ReqData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (ControlList)rparm;


            return ReqData;
        }
    }
}
