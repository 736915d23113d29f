/*
 * Turns an AppReqExtSetDeviceSetting message into a new ReqSetDeviceSetting request. The
 * constructor fixes a table of name pairs once, and each ToReqSdkIF call hands that table, the
 * input and a freshly created output to CopyValue.CopyTo, then returns the output. The table is
 * the only state the instance holds, and calls do not change it.
 */
using System;
using System.Collections.Generic;
using AppSet = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetDeviceSettingNS;
using AppDefSet = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetDeviceSettingNS;
using ReqSet = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS;
using ReqDefSet = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS;

// <summary>
// データクラス間のコンバートモジュールパラメータ設定ファイル
// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// <para>OpenAPIメッセージ[AppReqExtSetDeviceSetting]⇒SDKインターフェース
    /// [ReqSetDeviceSetting]のコンバートモジュールパラメータ設定クラスであるSetDeviceSettingParameterクラスの宣言を行います。</para>
    /// </summary>
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// Two-column name table: column 0 is a member path on the source message, and column 1 is
        /// the member path on the request that receives it.
        /// </summary>
        private string[,] ReqParameterTable;

        public SetDeviceSettingParameter()
        {
            // Eleven rows, and in each row both sides use the same member name. A member added to
            // either class is not named to CopyTo until a row for it is added here.
            string[,] tmpReqTable ={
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
            ReqParameterTable = tmpReqTable;
        }

        public ReqSet.ReqSetDeviceSetting ToReqSdkIF(AppSet.AppReqExtSetDeviceSetting input)
        {

            // A fresh request is created per call, so one converter instance can be reused without
            // earlier results leaking into later ones.
            ReqSet.ReqSetDeviceSetting output = new ReqSet.ReqSetDeviceSetting();

            CopyValue cv = new CopyValue();
            // The same rows and flag value are used for every call.
            cv.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }


    }

}
