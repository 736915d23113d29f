/*
 * Produces a new ReqGetDeviceSetting for a MessageSetup4_2 AppReqExtGetDeviceSetting request by
 * handing CopyValue.CopyTo a one-row table of member-path pairs, the input and the new output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class GetDeviceSettingParameter
    {
        /// <summary>
        /// ReqSdkIFパラメータテーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// The single row pairs "AppReqExtGetDeviceSetting.SettingType" in column 0 with
        /// "ReqGetDeviceSetting.SettingType" in column 1; no other member is named.
        /// </summary>
        public GetDeviceSettingParameter()
        {
            //0:DRADEVIO.OpenAPISDK.MessageSetup4.2Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting
            //1:DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting
            string[,] ReqTmp = {{"AppReqExtGetDeviceSetting.SettingType","ReqGetDeviceSetting.SettingType"}};
            ReqParameterTable = ReqTmp;
        }


        public ReqGetDeviceSetting ToReqSdkIF(AppReqExtGetDeviceSetting input)
        {
            ReqGetDeviceSetting output = new ReqGetDeviceSetting();
            CopyValue CopyObj = new CopyValue();
            bool BaseType = false;
            // The table is built once per instance and reused, while each call gets its own new
            // output.
            CopyObj.CopyTo(BaseType, ReqParameterTable, input, output);

            return output;
        }
    }
}
