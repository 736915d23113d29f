/*
 * Converts an AppReqExtSetCustomApplicationSetting into a new ReqSetCustomApplicationSetting by
 * handing a name-mapping table, the input and the output to CopyValue.CopyTo. The constructor
 * fills the table, and each ToReqSdkIF call creates a fresh output and CopyValue before copying.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;

using Reqch48 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ChangeRequestHeader;
using Reqch = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ChangeRequestHeader;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetCustomApplicationSettingParameter
    {
        string[,] ReqParameterTable;

        public SetCustomApplicationSettingParameter()
        {
 
            // There are three rows, for AppButton, Kind and ApplicationGroupingSetting. Each row
            // has the source path in column 0 and the destination path in column 1, so mapping
            // another member means adding a row and raising the first dimension.
            ReqParameterTable = new string[3, 2]
            {
                { "AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton" },
                { "AppReqExtSetCustomApplicationSetting.Kind","ReqSetCustomApplicationSetting.Kind" },
                { "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting","ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
            };
        }

        public ReqSetCustomApplicationSetting ToReqSdkIF(AppReqExtSetCustomApplicationSetting input)
        {
            ReqSetCustomApplicationSetting output = new ReqSetCustomApplicationSetting();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
