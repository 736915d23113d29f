/*
 * Converts a 4.12 upper-layer AppReqExtSetDeviceSetting request into the library's
 * ReqSetDeviceSetting. The constructor fills an 18-row table, making the field a string[18,2], and
 * each row pairs a member on the input with the same-named member on the result. On every call,
 * ToReqSdkIF creates a new CopyValue and a new result, passes the table, the input and the result
 * to CopyTo, and returns the result. Compared with the 14 rows of the 4.5 converter, this table
 * adds FreeJobSetting, ScanToHomeSetting, AdminPrivilegeLoginSetting and
 * SimpleAuthenticationSetting.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    // Define here is the library's Define, not the Vx_y.Define namespace other files import.
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    /// <summary>
    /// The 4.2, 4.5 and 4.12 SetDeviceSetting converters share their first 13 rows, from
    /// FunctionVersion to ServerDownCounterLimitSetting, in the same order. Each later version
    /// appends rows rather than changing earlier ones, so a row meant for every version has to be
    /// added to each of the three tables.
    /// </summary>
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// リクエストパラメータの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetDeviceSettingParameter()
        {
            // リクエストパラメータの対応表
            ReqParameterTable = new string[,]
            {
                // 上位層クラス名、下位層クラス名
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
                 "ReqSetDeviceSetting.SimpleAuthenticationSetting"}
            };
        }

        /// <summary>
        /// 変換メソッド
        /// </summary>
        /// <param name="input">上位層クラス</param>
        /// <returns>下位層クラス</returns>
        public Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSdkIF(AppReqExtSetDeviceSetting input)
        {
            // The table is the converter's only field, and every call starts from a new CopyValue
            // and a new result, so this class keeps nothing from an earlier conversion.
            CopyValue copy = new CopyValue();
            Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting rtn = new Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting();
            copy.CopyTo(false, ReqParameterTable, input, rtn);

            return rtn;
        }       
    }
}
