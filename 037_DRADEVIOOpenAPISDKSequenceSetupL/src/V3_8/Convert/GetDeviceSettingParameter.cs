/*
 * Turns a 3.8 AppReqExtGetDeviceSetting into a ReqGetDeviceSetting by passing CopyValue a table
 * whose single row maps SettingType to SettingType.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS;
using AppReqExtGetDeviceSetting = DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class GetDeviceSettingParameter
    {
        string[,] ReqParameterTable;

        public GetDeviceSettingParameter()
        {
            this.ReqParameterTable = new string[,]
            {
                {
                    "AppReqExtGetDeviceSetting.SettingType",
                    "ReqGetDeviceSetting.SettingType",
                }
            };
        }

        public ReqGetDeviceSetting ToReqSdkIF(AppReqExtGetDeviceSetting input)
        {
            ReqGetDeviceSetting output = new ReqGetDeviceSetting();
            {
                CopyValue copy = new CopyValue();
                // The inner braces scope copy to this block, while output stays alive and is
                // returned after CopyTo has run. The first argument is false, as in every
                // converter shown.
                copy.CopyTo(false, this.ReqParameterTable, input, output);
            }

            return output;
        }
    }
}
