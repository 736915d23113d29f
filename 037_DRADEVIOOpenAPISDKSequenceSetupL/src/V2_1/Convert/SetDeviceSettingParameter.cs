/*
 * Converts a V2_1 application-side SetDeviceSetting request into the SDK SetDeviceSetting type by
 * passing a table of matching property paths to the shared CopyValue helper. The table is built
 * once per instance and read on each conversion.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    class SetDeviceSettingParameter
    {
        /// <summary>引数のAppParamとSDKParamの対応</summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetDeviceSettingParameter()
        {
            // The nine rows each pair an application property path (left) with the SDK property
            // path it feeds (right). A device setting goes into the mapping only through a row
            // here, with both its paths written as TypeName.Property.
            ReqParameterTable = new string[,]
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
            };
        }

        /// <summary>
        /// パラメータの対応に従って、セットしたアプリケーション～SDKのIF定義のパラメータClassに入力する。
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <remarks>SDKではWSDLのEnum成分をそのままつかう。</remarks>
        public SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSdkIF(MessageSetup2_1Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting input)
        {
            // A fresh request is created per call and returned as it stands once CopyTo has run.
            SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting req = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting();
            CopyValue copy = new CopyValue();
            // CopyTo fills req through the table rows; the caller gets the same req reference.
            copy.CopyTo(false, ReqParameterTable, input, req);
            return req;
        }
    }
}
