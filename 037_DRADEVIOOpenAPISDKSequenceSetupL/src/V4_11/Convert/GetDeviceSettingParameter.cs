/*
 * Converts a version 4.11 get-device-setting request into the sequence layer's
 * ReqGetDeviceSetting, copying through CopyValue with a single SettingType name pair.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// Set in the constructor only; the left name belongs to the input type and the right name
        /// to the output type.
        /// </summary>
        readonly string[,] ReqParameterTable;

        public GetDeviceSettingParameter()
        {
            string[,] StringArray = {
                { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" }
            };
            ReqParameterTable = StringArray;
        }

        public ReqGetDeviceSetting ToReqSdkIF( AppReqExtGetDeviceSetting input )
        {
            // Every call starts from a new output object, which is then filled and returned.
            ReqGetDeviceSetting reqSdkIF = new ReqGetDeviceSetting();

            CopyValue CV = new CopyValue();
            CV.CopyTo(false, ReqParameterTable, input, reqSdkIF);

            return reqSdkIF;
        }
    }
}
