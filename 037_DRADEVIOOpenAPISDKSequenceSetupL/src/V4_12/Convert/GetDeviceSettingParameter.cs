/*
 * Converts a version 4.12 AppReqExtGetDeviceSetting into a ReqGetDeviceSetting by mapping
 * SettingType through a one-row table given to CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    internal class GetDeviceSettingParameter
    {
        private string[,] ReqParameterTable;

        public GetDeviceSettingParameter()
        {
            string[,] parameterTable = {
                                        {"AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"}
                                       };

            ReqParameterTable = parameterTable;
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting();

            // Each call uses a new CopyValue and a new output. A converter instance can therefore
            // serve many requests while holding only its table.
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
