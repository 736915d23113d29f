/*
 * Maps a V4_5 AppReqExtSetCustomApplicationSetting request onto ReqSetCustomApplicationSetting.
 * The constructor builds a three-row path table, and ToReqSdkIF passes it with the input and a
 * fresh result to CopyValue.CopyTo before returning that result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtSetCustomApplicationSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class SetCustomApplicationSettingParameter
    {
        private string[,] ReqParameterTable = null;

        public SetCustomApplicationSettingParameter()
        {
            // AppButton matches the V1_3 converter's only row; Kind and ApplicationGroupingSetting
            // are the two rows this version adds to the table.
            ReqParameterTable = new string[,]{

            {"AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"},
            {"AppReqExtSetCustomApplicationSetting.Kind","ReqSetCustomApplicationSetting.Kind"},
            {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting","ReqSetCustomApplicationSetting.ApplicationGroupingSetting"},
            };
        }

        public ReqSetCustomApplicationSetting ToReqSdkIF(AppReqExtSetCustomApplicationSetting input)
        {
            ReqSetCustomApplicationSetting result = new ReqSetCustomApplicationSetting();

            new CopyValue().CopyTo(false, ReqParameterTable, input, result);
            
            return result;
        }
    }
}
