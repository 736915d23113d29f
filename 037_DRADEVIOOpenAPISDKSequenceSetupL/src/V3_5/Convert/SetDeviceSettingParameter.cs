/*
 * Maps a V3_5 AppReqExtSetDeviceSetting request onto ReqSetDeviceSetting. The constructor builds a
 * twelve-row path table, one row per member from FunctionVersion to UbiquitousPrintSetting.
 * ToReqSdkIF hands that table with the input and a fresh result to CopyValue.CopyTo, then returns
 * that result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.JOBLOGNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    class SetDeviceSettingParameter
    {
        private string[,] ReqParameterTable = null;

        public SetDeviceSettingParameter()
        {
            // Blank lines split the rows into FunctionVersion and OperatorInfo, then SettingType,
            // then the setting blocks. A member absent from this table is not named to CopyTo, so
            // a field added to either request type needs a new row here with matching left and
            // right paths.
            ReqParameterTable = new string[,]{

            {"AppReqExtSetDeviceSetting.FunctionVersion","ReqSetDeviceSetting.FunctionVersion"},
            {"AppReqExtSetDeviceSetting.OperatorInfo","ReqSetDeviceSetting.OperatorInfo"},

            {"AppReqExtSetDeviceSetting.SettingType","ReqSetDeviceSetting.SettingType"},

            {"AppReqExtSetDeviceSetting.LogoutSetting","ReqSetDeviceSetting.LogoutSetting"},
            {"AppReqExtSetDeviceSetting.ScreenSaverSetting","ReqSetDeviceSetting.ScreenSaverSetting"},
            {"AppReqExtSetDeviceSetting.DefaultPanelSetting","ReqSetDeviceSetting.DefaultPanelSetting"},
            {"AppReqExtSetDeviceSetting.JobLog","ReqSetDeviceSetting.JobLog"},
            {"AppReqExtSetDeviceSetting.FaxSetting","ReqSetDeviceSetting.FaxSetting"},

            {"AppReqExtSetDeviceSetting.PreviewSetting","ReqSetDeviceSetting.PreviewSetting"},
            {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting","ReqSetDeviceSetting.PrintWithoutAuthSetting"},
            {"AppReqExtSetDeviceSetting.FunctionLimitation","ReqSetDeviceSetting.FunctionLimitation"},
            {"AppReqExtSetDeviceSetting.UbiquitousPrintSetting","ReqSetDeviceSetting.UbiquitousPrintSetting"},

            };
        }

        public ReqSetDeviceSetting ToReqSdkIF(AppReqExtSetDeviceSetting input)
        {
            ReqSetDeviceSetting result = new ReqSetDeviceSetting();
            // There is no separate null or count check; the result is returned right after the
            // copy.
            new CopyValue().CopyTo(false, ReqParameterTable, input, result);

            return result;
        }
    }
}
