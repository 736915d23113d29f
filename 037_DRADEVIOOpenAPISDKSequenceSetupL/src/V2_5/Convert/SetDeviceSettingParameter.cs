/*
 * Converts a version 2.5 application request for device settings into the SDK request type. It
 * passes an eleven-row path table, the input and a new output object to CopyValue. Unlike the icon
 * converters, this table also carries FunctionVersion and OperatorInfo, so those travel with the
 * setting groups.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    using System.Collections.Generic;
    using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.Common.LogoutSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.Common.ScreenSaverSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.Common.DefaultPanelSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.Common.JobLogNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.Common.FaxSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.Common.PreviewSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.Common.PrintWithoutAuthSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.Common.FunctionLimitationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.Common.SettingTypeNS;


    /// <summary>
    /// 引数変換IFパラメータクラス
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// 引数変換IFパラメータクラス(コンストラクタ) 
        /// </summary>
        public SetDeviceSettingParameter()
            : base()
        {
            // Each row maps a member of the application request to the same-named member of the
            // SDK request. A setting group added to either type needs a matching row here, or that
            // group is not part of what CopyTo is given.
            this.ReqParameterTable = new string[,]
            {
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
                {"AppReqExtSetDeviceSetting.FunctionLimitation","ReqSetDeviceSetting.FunctionLimitation"}
            };
        }

        /// <summary>
        /// アプリ入力型から能力SDK入力型を生成
        /// </summary>
        /// <param name="input">アプリ入力型</param>
        /// <returns>能力SDK入力型</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting input)
        {
            // Each call builds a fresh output, so the table is the only state shared between calls
            // on one instance.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting();
            CopyValue cv = new CopyValue();
            // The first argument is false, as in the other single-table converters, and the result
            // is returned as CopyTo leaves it.
            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
