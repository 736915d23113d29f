/*
 * Converts an AppReqExtGetDeviceSetting message from MessageSetup4_10Library into a new
 * ReqGetDeviceSetting request. ToReqSdkIF passes a one-row name table to CopyValue.CopyTo with the
 * input and a fresh output.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// GetDeviceSettingParameter
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// The single row pairs SettingType on the input type with SettingType on the output type.
        /// This is the only member the conversion names.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// GetDeviceSettingParameter
        /// </summary>
        public GetDeviceSettingParameter()
        {
            ReqParameterTable = new string[,] { 
            {"AppReqExtGetDeviceSetting.SettingType",
             "ReqGetDeviceSetting.SettingType"},
            };
        }

        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtGetDeviceSetting</param>
        /// <returns>ReqGetDeviceSetting</returns>
        public SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting ToReqSdkIF(
    MessageSetup4_10Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting input)
        {
            SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting output = new SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting();
            CopyValue copy = new CopyValue();
            // This CopyTo call is the method's only fill step.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
