/*
 * Turns an AppReqExtSetCustomApplicationSetting into a new ReqSetCustomApplicationSetting by
 * passing CopyValue.CopyTo a one-row table that pairs AppButton on the input with AppButton on the
 * output.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;

using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Define.AppReqExtSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    class SetCustomApplicationSettingParameter
    {
        private string[,] ReqParameterTable;

        public SetCustomApplicationSettingParameter()
        {
            // Column 0 is the input-side path, column 1 the output-side path, each starting with
            // its type name.
            ReqParameterTable = new string[,]{
                                    { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" }
                                };
        }

        public ReqSetCustomApplicationSetting ToReqSdkIF(AppReqExtSetCustomApplicationSetting input)
        {
            ReqSetCustomApplicationSetting output = new ReqSetCustomApplicationSetting();

            CopyValue cv = new CopyValue();

            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
