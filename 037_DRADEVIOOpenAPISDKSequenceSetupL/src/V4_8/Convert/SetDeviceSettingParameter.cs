/*
 * Converts a version 4.8 AppReqExtSetDeviceSetting into a ReqSetDeviceSetting. The constructor
 * fixes a fourteen-row name table, and ToReqSdkIF makes an empty target and passes it, the input
 * and that table to CopyValue.CopyTo. Each row pairs a source name with a target name that keeps
 * the member name and swaps only the AppReqExt prefix for Req.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// Carrying another member over means adding one row here with both names. The names are
        /// plain strings, so the compiler cannot catch a misspelling.
        /// </summary>
        string[,] ReqParameterTable;

        public SetDeviceSettingParameter()
        {
            this.ReqParameterTable = new string[,]{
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
                {"AppReqExtSetDeviceSetting.SingleSignOnSettingList", "ReqSetDeviceSetting.SingleSignOnSettingList"} }; 
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting input)
        {
            // The false flag goes to CopyTo unchanged, and the result is built fresh and returned
            // after that call.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting result = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting();
            new CopyValue().CopyTo(false, ReqParameterTable, input, result);
            return result;
        }
    }
}
