/*
 * Assembles one ReqApplicationRegistration from three messages. AppReqExtSetApplication and
 * AppReqExtSetApplicationDetails each go through CopyValue.CopyTo with the same path table. The
 * AppReqExtSetCustomControl list goes through CopyValue.AToB into a ControlList nested five levels
 * under DetailSetting. Every missing object on that nested path is created first, so the order of
 * the steps below matters.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS;

using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Define.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Define.AppReqExtSetCustomControlNS;
using ControlList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    class SetApplicationParameter
    {
        private string[,] ReqParameterTable ;

        public SetApplicationParameter()
        {
            ReqParameterTable = new string[,]{
                                    { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" },
                                    { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" },
                                    { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting" },
                                    { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" }
                                };
        }

        public ReqApplicationRegistration ToReqSdkIF(AppReqExtSetApplication input1, AppReqExtSetApplicationDetails input2, AppReqExtSetCustomControl input3 )
        {
            ReqApplicationRegistration output = new ReqApplicationRegistration();

            CopyValue cv1 = new CopyValue();
            cv1.CopyTo(false, this.ReqParameterTable, input1, output);


            // The chain below reads output.DetailSetting.Scan and would throw
            // NullReferenceException if DetailSetting were null, so one is created before input2
            // is copied.
            if (output.DetailSetting == null)
                output.DetailSetting = new DetailSetting();

            cv1.CopyTo(false, this.ReqParameterTable, input2, output);

            // A null input3 throws NullReferenceException here; a null input3.ControlList is
            // passed on to AToB as it is.
            Object value = input3.ControlList;

            // Walks DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList and
            // creates only the links that are null, keeping any object the copies already placed,
            // so AToB always gets a non-null target.
            if(output.DetailSetting.Scan == null)
                output.DetailSetting.Scan = new Scan();

            if(output.DetailSetting.Scan.TypeS == null)
                output.DetailSetting.Scan.TypeS = new TypeS();

            if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                output.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();

            if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new CustomSetting();

            if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList == null)
                output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new ControlList();

            Object ojbValue = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
            // Set only now, so both CopyTo calls above run with the flag's earlier value.
            cv1.bOutFlg = true;
            // A false result aborts the whole conversion with InvalidOperationException; no partly
            // built output is returned.
            if (!cv1.AToB(value, ref ojbValue))
            {
                throw new InvalidOperationException("AToB Error");
            }

            // The value AToB left in ojbValue is stored back; the cast throws InvalidCastException
            // if it is not a ControlList.
            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (ControlList)ojbValue;

            return output;
        }
    }
}
