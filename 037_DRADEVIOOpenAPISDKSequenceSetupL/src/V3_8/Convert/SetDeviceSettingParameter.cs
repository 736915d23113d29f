/*
 * Converts an application-layer AppReqExtSetDeviceSetting into the SDK-layer ReqSetDeviceSetting
 * by handing a table of source-to-target member paths to CopyValue.CopyTo. Unlike the certificate
 * converter, the table is an instance field and the method is not static, so callers need an
 * instance of this class.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// Has no explicit constructor, so the implicit parameterless one is used to get an instance.
    /// </summary>
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// Twelve rows, each pairing an AppReqExtSetDeviceSetting member path with the
        /// ReqSetDeviceSetting path of the same name. The array is created once per instance and
        /// reused by every call on that instance.
        /// </summary>
        private string[,] ReqParameterTable =
            {
                //Array化対象
                { "AppReqExtSetDeviceSetting.FunctionVersion", "ReqSetDeviceSetting.FunctionVersion" }    // string
                // Array化対象
                ,{ "AppReqExtSetDeviceSetting.OperatorInfo", "ReqSetDeviceSetting.OperatorInfo" }          // OperatorInfo
                // Array化対象
                ,{ "AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType" }            // SettingType
                ,{ "AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting" }        // LogoutSetting
                ,{ "AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting" }      // ScreenSaverSetting
                ,{ "AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting" }    // DefaultPanelSetting
                ,{ "AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog" }          // JobLog
                ,{ "AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting" }       // FaxSetting
                ,{ "AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting" }     // PreviewSetting
                ,{ "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting" } // PrintWithoutAuthSetting
                ,{ "AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation" }   // FunctionLimitation
                ,{ "AppReqExtSetDeviceSetting.IdleJobCancelSetting", "ReqSetDeviceSetting.IdleJobCancelSetting" } // IdleJobCancelSetting
            };
        public ReqSetDeviceSetting ToReqSdkIF(AppReqExtSetDeviceSetting input)
        {
            // Every call builds a new output and a new CopyValue, so repeated calls share neither.
            ReqSetDeviceSetting output = new ReqSetDeviceSetting();
            CopyValue copier = new CopyValue();
            copier.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
