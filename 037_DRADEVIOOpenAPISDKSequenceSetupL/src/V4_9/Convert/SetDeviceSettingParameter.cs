/*
 * Produces a new ReqSetDeviceSetting for an AppReqExtSetDeviceSetting request from MessageSetup4_9
 * by handing CopyValue.CopyTo a seventeen-row table of member-path pairs, the input and the new
 * output. The table is built once in the constructor and reused by every call on the instance.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// ReqSdkIFパラメータテーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// Each row pairs a path on the input type in column 0 with the same-named path on
        /// ReqSetDeviceSetting in column 1, running from FunctionVersion at row 0 to
        /// AdminPrivilegeLoginSetting at row 16; row 13, for example, holds
        /// "AppReqExtSetDeviceSetting.SingleSignOnSettingList" and
        /// "ReqSetDeviceSetting.SingleSignOnSettingList". Naming another member to CopyTo takes one
        /// more row holding both paths.
        /// </summary>
        public SetDeviceSettingParameter()
        {
            //0:DRADEVIO.OpenAPISDK.MessageSetup4.9Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting
            //1:DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting
            string[,] ReqTmp = {{"AppReqExtSetDeviceSetting.FunctionVersion","ReqSetDeviceSetting.FunctionVersion"},{"AppReqExtSetDeviceSetting.OperatorInfo","ReqSetDeviceSetting.OperatorInfo"},{"AppReqExtSetDeviceSetting.SettingType","ReqSetDeviceSetting.SettingType"},{"AppReqExtSetDeviceSetting.LogoutSetting","ReqSetDeviceSetting.LogoutSetting"},{"AppReqExtSetDeviceSetting.ScreenSaverSetting","ReqSetDeviceSetting.ScreenSaverSetting"},{"AppReqExtSetDeviceSetting.DefaultPanelSetting","ReqSetDeviceSetting.DefaultPanelSetting"},{"AppReqExtSetDeviceSetting.JobLog","ReqSetDeviceSetting.JobLog"},{"AppReqExtSetDeviceSetting.FaxSetting","ReqSetDeviceSetting.FaxSetting"},{"AppReqExtSetDeviceSetting.PreviewSetting","ReqSetDeviceSetting.PreviewSetting"},{"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting","ReqSetDeviceSetting.PrintWithoutAuthSetting"},{"AppReqExtSetDeviceSetting.FunctionLimitation","ReqSetDeviceSetting.FunctionLimitation"},{"AppReqExtSetDeviceSetting.CacheFunctionSetting","ReqSetDeviceSetting.CacheFunctionSetting"},{"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting","ReqSetDeviceSetting.ServerDownCounterLimitSetting"},{"AppReqExtSetDeviceSetting.SingleSignOnSettingList","ReqSetDeviceSetting.SingleSignOnSettingList"},{"AppReqExtSetDeviceSetting.FreeJobSetting","ReqSetDeviceSetting.FreeJobSetting"},{"AppReqExtSetDeviceSetting.ScanToHomeSetting","ReqSetDeviceSetting.ScanToHomeSetting"},{"AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting","ReqSetDeviceSetting.AdminPrivilegeLoginSetting"}};
            ReqParameterTable = ReqTmp;
        }


        public ReqSetDeviceSetting ToReqSdkIF(AppReqExtSetDeviceSetting input)
        {
            ReqSetDeviceSetting output = new ReqSetDeviceSetting();
            CopyValue CopyObj = new CopyValue();
            bool BaseType = false;
            // Members that have no row are not named to CopyTo; each call works on its own new
            // output, while the table stays shared.
            CopyObj.CopyTo(BaseType, ReqParameterTable, input, output);

            return output;
        }
    }
}
