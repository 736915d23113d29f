/*
 * Builds the sequence layer's get-device-setting request from the version 4.1 message-layer
 * request, using CopyValue and one name pair for SettingType.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class GetDeviceSettingParameter
    {
        /// <summary>
        /// Filled once by the constructor and only read afterwards. Column 0 holds the name rooted
        /// at AppReqExtGetDeviceSetting and column 1 the name rooted at ReqGetDeviceSetting.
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
            ReqGetDeviceSetting reqSdkIF = new ReqGetDeviceSetting();

            CopyValue CV = new CopyValue();
            // The table, the input and the fresh output are handed over in that order.
            CV.CopyTo(false, ReqParameterTable, input, reqSdkIF);

            return reqSdkIF;
        }
    }
}
