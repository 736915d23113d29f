/*
 * Converts a 3.5 extended get-device-setting request into ReqGetDeviceSetting. It maps SettingType
 * alone, through a one-row table given to CopyValue.CopyTo.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    class GetDeviceSettingParameter
    {
        string[,] ReqParameterTable;

        public GetDeviceSettingParameter()
        {
            ReqParameterTable = new string[,] {
                {"AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"}
            };
        }

        public ReqGetDeviceSetting ToReqSdkIF(AppReqExtGetDeviceSetting input)
        {
            // Each call creates a new request object and returns it after the single CopyTo, with
            // no further check of what was copied.
            ReqGetDeviceSetting ReqData = new ReqGetDeviceSetting();
            CopyValue CopyValue = new CopyValue();

            //設定
            CopyValue.CopyTo(false, ReqParameterTable, input, ReqData);

            //終了
            return ReqData;
        }
    }
}
