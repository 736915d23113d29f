/*
 * Produces a new ReqGetCustomApplicationSetting for an AppReqExtGetCustomApplicationSetting
 * request from MessageSetup4_5 by handing CopyValue.CopyTo a one-row table of member-path pairs,
 * the input and the new output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// ReqSdkIFパラメータテーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// The single row pairs "AppReqExtGetCustomApplicationSetting.Kind" in column 0 with
        /// "ReqGetCustomApplicationSetting.Kind" in column 1, so Kind is the only member named.
        /// </summary>
        public GetCustomApplicationSettingParameter()
        {
            //0:DRADEVIO.OpenAPISDK.MessageSetup4.5Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting
            //1:DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting
            string[,] ReqTmp = {{"AppReqExtGetCustomApplicationSetting.Kind","ReqGetCustomApplicationSetting.Kind"}};
            ReqParameterTable = ReqTmp;
        }


        public ReqGetCustomApplicationSetting ToReqSdkIF(AppReqExtGetCustomApplicationSetting input)
        {
            ReqGetCustomApplicationSetting output = new ReqGetCustomApplicationSetting();
            CopyValue CopyObj = new CopyValue();
            bool BaseType = false;
            // The table is built once per instance and reused, while each call returns a separate
            // output.
            CopyObj.CopyTo(BaseType, ReqParameterTable, input, output);

            return output;
        }
    }
}
