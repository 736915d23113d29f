/*
 * Produces a new ReqGetDeviceSetting for the MessageSetup4_5 form of AppReqExtGetDeviceSetting by
 * handing CopyValue.CopyTo a one-row table of member-path pairs, the input and the new output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class GetDeviceSettingParameter
    {
        /// <summary>
        /// ReqSdkIFパラメータテーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// The single row pairs "AppReqExtGetDeviceSetting.SettingType" in column 0 with
        /// "ReqGetDeviceSetting.SettingType" in column 1.
        /// </summary>
        public GetDeviceSettingParameter()
        {
            //0:DRADEVIO.OpenAPISDK.MessageSetup4.5Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting
            //1:DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting
            string[,] ReqTmp = {{"AppReqExtGetDeviceSetting.SettingType","ReqGetDeviceSetting.SettingType"}};
            ReqParameterTable = ReqTmp;
        }


        public ReqGetDeviceSetting ToReqSdkIF(AppReqExtGetDeviceSetting input)
        {
            ReqGetDeviceSetting output = new ReqGetDeviceSetting();
            CopyValue CopyObj = new CopyValue();
            bool BaseType = false;
            // Each call creates its own output, while the table is shared by all calls on this
            // instance.
            CopyObj.CopyTo(BaseType, ReqParameterTable, input, output);

            return output;
        }
    }
}
