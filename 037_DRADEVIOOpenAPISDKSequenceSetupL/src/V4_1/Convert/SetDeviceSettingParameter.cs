/*
 * Converts an AppReqExtSetDeviceSetting message from MessageSetup4_1Library into a new
 * ReqSetDeviceSetting request. The constructor fills an eleven-row name table, and ToReqSdkIF
 * passes it, the input and a fresh output to CopyValue.CopyTo. The conversion is a single call
 * with no extra steps around it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// SetDeviceSettingParameter
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// Each row pairs a member path on the input type with the same-named member path on the
        /// output type, from FunctionVersion through FunctionLimitation. A member reaches the
        /// output only if it has a row here, because CopyTo with this table is the method's only
        /// fill step.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// SetDeviceSettingParameter
        /// </summary>
        public SetDeviceSettingParameter()
        {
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
            };
        }

        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtSetDeviceSetting</param>
        /// <returns>ReqSetDeviceSetting</returns>
        public SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSdkIF(
            MessageSetup4_1Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting input)
        {
            SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting output = new SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting();
            CopyValue copy = new CopyValue();
            // The false argument and the table are consumed by CopyValue. Because a new CopyValue
            // is made per call, its settings start from their defaults each time.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
