/*
 * Builds a ReqSetApplicationDetails from a details message and an optional custom-control message.
 * The details message is copied by CopyValue.CopyTo with bOutFlg3 set. The custom-control message
 * counts only when it and its ControlList are non-null; CopyValue.AToB then converts the list into
 * the ControlList nested under DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class ChangeApplicationDetailsParameter
    {
        private string[,] ReqParameterTable;

        public ChangeApplicationDetailsParameter()
        {
            ReqParameterTable = new string[,]{
                                    { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
                                    { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }
                                };
        }

        public ReqSetApplicationDetails ToReqSdkIF(AppReqExtSetApplicationDetails input1, AppReqExtSetCustomControl input2)
        {
            ReqSetApplicationDetails output = new ReqSetApplicationDetails();

            CopyValue cv1 = new CopyValue();
            // Set before the copy so CopyTo runs with it; bOutFlg stays untouched until the AToB
            // step.
            cv1.bOutFlg3 = true;

            cv1.CopyTo(false, this.ReqParameterTable, input1, output);


            Object value;
            
            // A null input2 skips this block, and the output is returned as the copy left it.
            if (input2 != null)
            {
                // Creates missing links down to CustomSetting even when input2.ControlList later
                // proves null, so such a request still carries these newly made objects.
                if (output.DetailSetting == null)
                    output.DetailSetting = new DetailSetting();
                if(output.DetailSetting.Scan == null)
                    output.DetailSetting.Scan = new Scan();
                if(output.DetailSetting.Scan.TypeS == null)
                    output.DetailSetting.Scan.TypeS = new TypeS();
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
                if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new CustomSetting();

                if(input2 != null)
                {
                    if(input2.ControlList != null)
                    {
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new CustomSetting();

                        // Always assigns a freshly constructed ControlList, replacing any
                        // ControlList the copy of input1 placed here, before AToB writes into it.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new ControlList();                    
                        value = input2.ControlList;

                        Object ojbValue = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
                        cv1.bOutFlg = true;
                        // A false result aborts with InvalidOperationException; otherwise the ref
                        // value is cast back and stored, and the cast throws InvalidCastException
                        // if it is not a ControlList.
                        if (!cv1.AToB(value, ref ojbValue))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }

                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (ControlList)ojbValue;

                    }
                }
            }

            return output;
        }
    }
}
