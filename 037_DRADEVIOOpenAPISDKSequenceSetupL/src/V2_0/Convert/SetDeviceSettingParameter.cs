/*
 * Turns an AppReqExtSetDeviceSetting into a new ReqSetDeviceSetting by passing a path table, the
 * input and the new result to CopyValue.CopyTo with false. ToReqSdkIF creates both the result and
 * the CopyValue on every call, so no state carries over from one conversion to the next.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// Nine rows, one for each carried property. In each row the left path names the
        /// AppReqExtSetDeviceSetting property and the right path the ReqSetDeviceSetting one. Both
        /// paths start with the short name of the owning type, and the property name is the same on
        /// both sides in every row.
        /// </summary>
        private string[,] ReqParameterTable = { 
                                                  { "AppReqExtSetDeviceSetting.FunctionVersion","ReqSetDeviceSetting.FunctionVersion" },
                                                  { "AppReqExtSetDeviceSetting.OperatorInfo","ReqSetDeviceSetting.OperatorInfo" },
                                                  { "AppReqExtSetDeviceSetting.SettingType","ReqSetDeviceSetting.SettingType" },
                                                  { "AppReqExtSetDeviceSetting.LogoutSetting","ReqSetDeviceSetting.LogoutSetting" },
                                                  { "AppReqExtSetDeviceSetting.ScreenSaverSetting","ReqSetDeviceSetting.ScreenSaverSetting" },
                                                  { "AppReqExtSetDeviceSetting.DefaultPanelSetting","ReqSetDeviceSetting.DefaultPanelSetting" },
                                                  { "AppReqExtSetDeviceSetting.JobLog","ReqSetDeviceSetting.JobLog" },
                                                  { "AppReqExtSetDeviceSetting.FaxSetting","ReqSetDeviceSetting.FaxSetting" },
                                                  { "AppReqExtSetDeviceSetting.PreviewSetting","ReqSetDeviceSetting.PreviewSetting" }
                                              };

        public SetDeviceSettingParameter()
        {
        }

        public ReqSetDeviceSetting ToReqSdkIF(AppReqExtSetDeviceSetting input)
        {
            ReqSetDeviceSetting reqSdkIF = new ReqSetDeviceSetting();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ReqParameterTable, input, reqSdkIF);

            return reqSdkIF;
        }
    }
}
