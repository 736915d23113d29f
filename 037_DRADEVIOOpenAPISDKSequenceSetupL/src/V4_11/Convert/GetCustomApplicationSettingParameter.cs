/*
 * Converts an AppReqExtGetCustomApplicationSetting message from MessageSetup4_11Library into a new
 * ReqGetCustomApplicationSetting request. The constructor builds a one-row name table, and
 * ToReqSdkIF passes it with the input and a fresh output to CopyValue.CopyTo.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// GetCustomApplicationSettingParameter
    /// </summary>
    internal class GetCustomApplicationSettingParameter
    {
        private string[,] ReqParameterTable;
        /// <summary>
        /// GetCustomApplicationSettingParameter
        /// </summary>
        public GetCustomApplicationSettingParameter()
        {
            // The single row pairs Kind on the input type with Kind on the output type. Adding a
            // row here is how another member would be carried across.
            ReqParameterTable = new string[,] { 
            {"AppReqExtGetCustomApplicationSetting.Kind",
             "ReqGetCustomApplicationSetting.Kind"},
            };
        }

        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtGetCustomApplicationSetting</param>
        /// <returns>ReqGetCustomApplicationSetting</returns>
        public SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting ToReqSdkIF(
    MessageSetup4_11Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting input)
        {
            SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting output = new SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting();
            CopyValue copy = new CopyValue();
            // This CopyTo call is the method's only fill step.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
