/*
 * Converts an AppReqExtSetDeviceSetting message from MessageSetup4_11Library into a new
 * ReqSetDeviceSetting request. The constructor fills an eighteen-row name table, and ToReqSdkIF
 * hands it, the input and a fresh output to CopyValue.CopyTo. Nothing happens before or after that
 * call except creating and returning the output.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// SetDeviceSettingParameter
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// The table is written once here and only read by ToReqSdkIF.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// SetDeviceSettingParameter
        /// </summary>
        public SetDeviceSettingParameter()
        {
            // The first eleven rows, FunctionVersion through FunctionLimitation, are the same
            // member pairs in the same order as the MessageSetup4_1Library conversion. The last
            // seven rows, CacheFunctionSetting through SimpleAuthenticationSetting, add further
            // members. Every row maps a path on the input type to the same-named path on the
            // output type.
            ReqParameterTable = new string[,] { 
            {"AppReqExtSetDeviceSetting.FunctionVersion",
             "ReqSetDeviceSetting.FunctionVersion"},
            {"AppReqExtSetDeviceSetting.OperatorInfo",
             "ReqSetDeviceSetting.OperatorInfo"},
            {"AppReqExtSetDeviceSetting.SettingType",
             "ReqSetDeviceSetting.SettingType"},
            {"AppReqExtSetDeviceSetting.LogoutSetting",
             "ReqSetDeviceSetting.LogoutSetting"},
            {"AppReqExtSetDeviceSetting.ScreenSaverSetting",
             "ReqSetDeviceSetting.ScreenSaverSetting"},
            {"AppReqExtSetDeviceSetting.DefaultPanelSetting",
             "ReqSetDeviceSetting.DefaultPanelSetting"},
            {"AppReqExtSetDeviceSetting.JobLog",
             "ReqSetDeviceSetting.JobLog"},
            {"AppReqExtSetDeviceSetting.FaxSetting",
             "ReqSetDeviceSetting.FaxSetting"},
            {"AppReqExtSetDeviceSetting.PreviewSetting",
             "ReqSetDeviceSetting.PreviewSetting"},
            {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting",
             "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
            {"AppReqExtSetDeviceSetting.FunctionLimitation",
             "ReqSetDeviceSetting.FunctionLimitation"},
            {"AppReqExtSetDeviceSetting.CacheFunctionSetting",
             "ReqSetDeviceSetting.CacheFunctionSetting"},
            {"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting",
             "ReqSetDeviceSetting.ServerDownCounterLimitSetting"},
            {"AppReqExtSetDeviceSetting.SingleSignOnSettingList",
             "ReqSetDeviceSetting.SingleSignOnSettingList"},
            {"AppReqExtSetDeviceSetting.FreeJobSetting",
             "ReqSetDeviceSetting.FreeJobSetting"},
            {"AppReqExtSetDeviceSetting.ScanToHomeSetting",
             "ReqSetDeviceSetting.ScanToHomeSetting"},
            {"AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting",
             "ReqSetDeviceSetting.AdminPrivilegeLoginSetting"},
            {"AppReqExtSetDeviceSetting.SimpleAuthenticationSetting",
             "ReqSetDeviceSetting.SimpleAuthenticationSetting"},
            };
        }

        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtSetDeviceSetting</param>
        /// <returns>ReqSetDeviceSetting</returns>
        public SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSdkIF(
            MessageSetup4_11Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting input)
        {
            SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting output = new SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting();
            CopyValue copy = new CopyValue();
            // CopyTo with this table is the only step that fills the output, so a member absent
            // from the table is never named to it. A new CopyValue is made for each call, so its
            // settings start fresh.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
