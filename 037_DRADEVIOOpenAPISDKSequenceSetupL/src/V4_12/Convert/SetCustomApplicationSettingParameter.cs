/*
 * Converts a version 4.12 AppReqExtSetCustomApplicationSetting into a
 * ReqSetCustomApplicationSetting. AppButton, Kind and ApplicationGroupingSetting are mapped by a
 * three-row name table handed to CopyValue.CopyTo with the input and a new output.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Filled once in the constructor and used only by ToReqSdkIF. The left names start with
        /// the input type name and the right names with the output type name.
        /// </summary>
        private string[,] ReqParameterTable;

        public SetCustomApplicationSettingParameter()
        {
            string[,] parameterTable = {
                                        {"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"},
                                        {"AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind"},
                                        {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
                                       };

            ReqParameterTable = parameterTable;
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting();

            CopyValue cv = new CopyValue();
            // The returned object is the one created above, carrying whatever CopyTo set on it.
            cv.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
