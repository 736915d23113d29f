/*
 * Converts a MessageSetup4_7Library AppReqExtSetCustomApplicationSetting into a
 * ReqSetCustomApplicationSetting by passing CopyValue.CopyTo a three-row name table, the input and
 * a new output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Design;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class SetCustomApplicationSettingParameter
    {
        private string[,] ReqParameterTable;

        public SetCustomApplicationSettingParameter()
        {
            // The rows cover AppButton, Kind and ApplicationGroupingSetting. Only names listed
            // here are passed to CopyTo, and the size 3,2 must match the row count or the
            // initializer will not compile.
            ReqParameterTable = new string[3, 2]{
                                { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" },
                                { "AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind" },
                                { "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting" }};
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting();
            CopyValue copyValue = new CopyValue();
            // A new CopyValue is made on each call.
            copyValue.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
