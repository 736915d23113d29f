/*
 * Converts an AppReqExtSetDeviceSetting request into a ReqSetDeviceSetting request by member paths
 * rather than by hand-written assignments. The constructor fills a table that pairs each source
 * path with its destination path. ToReqSdkIF creates an empty destination and passes the table,
 * the input and that destination to CopyValue.CopyTo, so the table sets which members are carried
 * over.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// Each row pairs two paths: column 0 on AppReqExtSetDeviceSetting and column 1 on
        /// ReqSetDeviceSetting; there are 17 rows.
        /// </summary>
        private String[,] ReqParameterTable;

        public SetDeviceSettingParameter()
        {
            // Both sides of every row use the same member name and differ only in the type prefix.
            // To carry another member across, add a row here.
            ReqParameterTable = new String[,] 
                { {"AppReqExtSetDeviceSetting.FunctionVersion", "ReqSetDeviceSetting.FunctionVersion"},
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
                  {"AppReqExtSetDeviceSetting.SingleSignOnSettingList", "ReqSetDeviceSetting.SingleSignOnSettingList"},
                  {"AppReqExtSetDeviceSetting.FreeJobSetting", "ReqSetDeviceSetting.FreeJobSetting"},
                  {"AppReqExtSetDeviceSetting.ScanToHomeSetting", "ReqSetDeviceSetting.ScanToHomeSetting"},
                  {"AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting", "ReqSetDeviceSetting.AdminPrivilegeLoginSetting"}
                };

        }

        /// <summary>
        /// Builds a new ReqSetDeviceSetting on each call, so the result is never a destination
        /// object returned by an earlier call.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting reqParam = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting();
            (new CopyValue()).CopyTo(false, ReqParameterTable, input, reqParam);
            return reqParam;
        }
    }
}
