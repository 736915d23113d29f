/*
 * Converts an application-message device-setting request into the sequence-setup device-setting
 * request. A new request is created and handed to CopyValue.CopyTo together with a fourteen-row
 * table. Each row names one member path on the input type and the member of the same name on the
 * output type. The rows cover FunctionVersion, OperatorInfo and SettingType, plus the eleven
 * setting groups from LogoutSetting to SingleSignOnSettingList.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using AppReq = DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// ValueTableパラメータ
        /// </summary>
        private string[,] ReqParameterTable = {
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
                 {"AppReqExtSetDeviceSetting.SingleSignOnSettingList", "ReqSetDeviceSetting.SingleSignOnSettingList"}};

        /// <summary>
        /// 機器応用設定登録パラメータを取得します。
        /// </summary>
        /// <param name="input">アプリケーションメッセージの機器応用設定登録要求パラメータ</param>
        /// <returns>シーケンスの設定ライブラリの機器応用設定登録要求パラメータ</returns>
        public ReqSdk.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting
            ToReqSdkIF(AppReq.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting input)
        {
            ReqSdk.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting output;

            // The output is new on each call, and this class only reads the table field, so one
            // instance can convert several requests in turn.
            output = new ReqSdk.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting();
            CopyValue cp = new CopyValue();
            // To carry another member across, add a row pairing its AppReqExtSetDeviceSetting path
            // with its ReqSetDeviceSetting path. The method body needs no change.
            cp.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
