/*
 * Converts a 3.8 AppReqExtSetCustomApplicationSetting into a ReqSetCustomApplicationSetting. Its
 * one table row pairs the input's AppButton with the output's AppButton, and CopyValue does the
 * copying.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;
using AppReqExtSetCustomApplicationSetting = DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
        internal class SetCustomApplicationSettingParameter
        {
        string[,] ReqParameterTable;

        public SetCustomApplicationSettingParameter()
        {
            this.ReqParameterTable = new string[,]
            {
                {
                    "AppReqExtSetCustomApplicationSetting.AppButton",
                    "ReqSetCustomApplicationSetting.AppButton",
                }
            };
        }


        /// <summary>
        /// Each call builds a new output, so results from separate calls share no object created
        /// here. The table is the only state reused across calls.
        /// </summary>
        public ReqSetCustomApplicationSetting ToReqSdkIF(AppReqExtSetCustomApplicationSetting input)
        {
            ReqSetCustomApplicationSetting output = new ReqSetCustomApplicationSetting();
            {
                CopyValue copy = new CopyValue();
                copy.CopyTo(false, this.ReqParameterTable, input, output);
            }

            return output;
        }


        }
}
