/*
 * Turns an AppReqExtSetCustomApplicationSetting message from MessageSetup3_6Library into a new
 * ReqSetCustomApplicationSetting request. The constructor builds a one-row name table, and
 * ToReqSdkIF hands it with the input and a fresh output to CopyValue.CopyTo.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// SetCustomApplicationSettingParameter
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// The only row pairs AppButton on the input type with AppButton on the output type. The
        /// table is written here once and afterwards only read.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// SetCustomApplicationSettingParameter
        /// </summary>
        public SetCustomApplicationSettingParameter()
        {
            ReqParameterTable = new string[,] { 
            {"AppReqExtSetCustomApplicationSetting.AppButton",
             "ReqSetCustomApplicationSetting.AppButton"},
            };
        }
        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtSetCustomApplicationSetting</param>
        /// <returns>ReqSetCustomApplicationSetting</returns>
        public SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting ToReqSdkIF(
            MessageSetup3_6Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting input)
        {
            SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting output = new SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting();

            CopyValue copy = new CopyValue();
            // CopyTo is the sole step that fills the output, and a new CopyValue is made for each
            // call.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
