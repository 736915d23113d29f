/*
 * Builds a ReqGetDeviceSetting request from a version 3.6 AppReqExtGetDeviceSetting message. The
 * constructor fixes a one-row path table, and ToReqSdkIF gives the table, the input and a new
 * request to CopyValue.CopyTo. The table is only read afterwards, so a single instance can handle
 * repeated conversions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.EnumDefine;
using BaseApp = DRADEVIO.OpenAPISDK.MessageSetup3_6Library;
using CurApp = DRADEVIO.OpenAPISDK.MessageSetup3_8Library;
using CommonUse = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    ///<summary>Convert from AppReqExtGetDeviceSetting to ReqGetDeviceSetting</summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// Holds one [input path, output path] row linking SettingType on the message to
        /// SettingType on the request.
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>Constructor</summary> 
        public GetDeviceSettingParameter()
        {
            /// <summary>Initialization</summary> 
            string[,] ParameterTable =
            {
                {"AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"}
            };

            this.ReqParameterTable = ParameterTable;
        }

        /// <summary>Convert from AppReqExtGetDeviceSetting to ReqGetDeviceSetting</summary>
        public ReqGetDeviceSetting ToReqSdkIF(BaseApp::Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting input)
        {
            // A new request on each call, so callers never receive a shared object.
            ReqGetDeviceSetting oSdkIF = new ReqGetDeviceSetting();

            Convert.CopyValue oCopyValue = new Convert.CopyValue();
            // The empty branch means oSdkIF is returned whatever CopyTo returns.
            if (oCopyValue.CopyTo(false, this.ReqParameterTable, input, oSdkIF))
            {
            }

            return oSdkIF;
        }
    }
}
