/*
 * Maps a V1_3 AppReqExtSetCustomApplicationSetting request onto ReqSetCustomApplicationSetting.
 * Its table has only the AppButton row, where the V4_5 converter has three rows, and ToReqSdkIF
 * hands it, the input and a fresh result to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppReqExtSetCustomApplicationSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// In each row, the left entry is a dotted path rooted at the input type name and the right
        /// entry is the matching path rooted at the result type name.
        /// </summary>
        private string[,] ReqParameterTable = null;

        public SetCustomApplicationSettingParameter()
        {
            ReqParameterTable = new string[,]{

            {"AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"},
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
