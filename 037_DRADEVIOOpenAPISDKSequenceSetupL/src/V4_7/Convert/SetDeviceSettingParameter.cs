/*
 * Builds a ReqSetDeviceSetting from an AppReqExtSetDeviceSetting by giving CopyValue.CopyTo a
 * table of fourteen member-name pairs, an attribute flag set to false, the input and a new output.
 * The constructor fills the table once, and each ToReqSdkIF call allocates a new output and
 * returns it after the copy call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class SetDeviceSettingParameter
    {
        // Parameter table
        private String[,] ReqParameterTable;

        public SetDeviceSettingParameter()
        {
            // Rows run from FunctionVersion to SingleSignOnSettingList. In each row the left
            // string is an input member path and the right one the corresponding path on the
            // output type. The declared size 14 must equal the row count or the initializer does
            // not compile.
            ReqParameterTable = new String[14, 2]
            {
              {"AppReqExtSetDeviceSetting.FunctionVersion", "ReqSetDeviceSetting.FunctionVersion"},
              {"AppReqExtSetDeviceSetting.OperatorInfo", "ReqSetDeviceSetting.OperatorInfo"},
              {"AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType"},
              {"AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting"},
              {"AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting"},
              {"AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting"},
              {"AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog"},
              {"AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting"},
              {"AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting"},
              {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
              {"AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation"},
              {"AppReqExtSetDeviceSetting.CacheFunctionSetting", "ReqSetDeviceSetting.CacheFunctionSetting"},
              {"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting", "ReqSetDeviceSetting.ServerDownCounterLimitSetting"},
              {"AppReqExtSetDeviceSetting.SingleSignOnSettingList", "ReqSetDeviceSetting.SingleSignOnSettingList"}
            };

        }

        public ReqSetDeviceSetting ToReqSdkIF(AppReqExtSetDeviceSetting input)
        {
            ReqSetDeviceSetting output = new ReqSetDeviceSetting();

            CopyValue copyUtil = new CopyValue();
            // The named flag is passed as CopyTo's first argument. It is false in every converter
            // shown here, and what it changes is decided inside CopyValue.
            bool bIsAttribute = false;

            copyUtil.CopyTo(bIsAttribute, ReqParameterTable, input, output);

            return output;
        }
    }
}
