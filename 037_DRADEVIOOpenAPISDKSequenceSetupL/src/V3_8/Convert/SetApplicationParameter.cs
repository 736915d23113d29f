/*
 * Builds a ReqApplicationRegistration from three MessageSetup 3.8 messages. ToReqSdkIF copies the
 * application and details messages through a CopyValue driven by the constructor's mapping table.
 * It then creates any missing object along the Scan, TypeS, CustomSettingList, CustomSetting path
 * and copies the custom-control list into ControlList with AToB, each step writing into what the
 * earlier ones produced.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS;
    using App38 = DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define;
    using System;
    using System.Collections.Generic;

    class SetApplicationParameter
    {
        /// <summary>
        /// Each row pairs a source path in a 3.8 message with a target path in
        /// ReqApplicationRegistration; for example, AppReqExtSetApplicationDetails.DetailSetting is
        /// paired with ReqApplicationRegistration.DetailSetting. The table is built once per
        /// instance and is not changed afterwards.
        /// </summary>
        private string[,] ReqParameterTable;

        public SetApplicationParameter()
        {
            string[,] pTable0 =
                {
                    {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"}, 
                    {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"}, 
                    {"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
                    {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
                    {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
                };
            this.ReqParameterTable = pTable0;
        }

        public Define.ReqApplicationRegistrationNS.ReqApplicationRegistration ToReqSdkIF(
            App38.AppReqExtSetApplicationNS.AppReqExtSetApplication input1,
            App38.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input2,
            App38.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input3
            )
        {
            ReqApplicationRegistration data;
            data = new ReqApplicationRegistration();

            CopyValue cv = new CopyValue();

            cv.CopyTo(false, this.ReqParameterTable, input1, data);
            // Creates DetailSetting if it is still null after the first copy, so the chain below,
            // which dereferences it, has an object to work on.
            if (data.DetailSetting == null)
            {
                data.DetailSetting = new CommonLibrary.DetailSettingNS.DetailSetting();
            }
            cv.CopyTo(false, this.ReqParameterTable, input2, data);

            object vInput3;
            // input3 is dereferenced directly, so a null input3 ends the call with
            // NullReferenceException.
            vInput3 = input3.ControlList;
            // Creates each missing level down to ControlList while keeping any level that already
            // exists, so data copied from input2 survives and vOutput3 is a real target instead of
            // null.
            if (data.DetailSetting.Scan == null)
            {
                data.DetailSetting.Scan = new CommonLibrary.DetailSettingNS.Scan();
            }
            if (data.DetailSetting.Scan.TypeS == null)
            {
                data.DetailSetting.Scan.TypeS = new CommonLibrary.DetailSettingNS.TypeS();
            }
            if (data.DetailSetting.Scan.TypeS.CustomSettingList == null)
            {
                data.DetailSetting.Scan.TypeS.CustomSettingList = new CommonLibrary.DetailSettingNS.CustomSettingList();
            }
            if (data.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
            {
                data.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new CommonLibrary.CustomSettingNS.CustomSetting();
            }
            if (data.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList == null)
            {
                data.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new CommonLibrary.CustomSettingNS.ControlList();
            }
            object vOutput3;
            vOutput3 = data.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
            // Set only now, after both CopyTo calls passed false; cv is local, so the flag does
            // not outlast this call.
            cv.bOutFlg = true;
            // vOutput3 is passed by ref, so AToB may replace the object; a false result aborts the
            // whole conversion with InvalidOperationException, and no partly built request is
            // returned.
            if (!cv.AToB(vInput3, ref vOutput3)) {
                throw new System.InvalidOperationException("AToB Error");
            };
            // Stores back whatever AToB left in vOutput3; the cast throws InvalidCastException if
            // that is not a ControlList.
            data.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (CommonLibrary.CustomSettingNS.ControlList)vOutput3;
    

            return data;
        }
    }
}
