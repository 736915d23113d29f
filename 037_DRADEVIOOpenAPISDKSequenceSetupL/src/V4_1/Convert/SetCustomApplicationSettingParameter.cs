/*
 * Produces a new ReqSetCustomApplicationSetting for an AppReqExtSetCustomApplicationSetting
 * request by handing CopyValue.CopyTo a one-row table of member-path pairs, the input and the new
 * output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// ReqSdkIFパラメータテーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// With one row, [0,0] is "AppReqExtSetCustomApplicationSetting.AppButton" and [0,1] is
        /// "ReqSetCustomApplicationSetting.AppButton", so AppButton is the only member this table
        /// names to CopyTo.
        /// </summary>
        public SetCustomApplicationSettingParameter()
        {
            //0:DRADEVIO.OpenAPISDK.MessageSetup4.1Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting
            //1:DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting
            string[,] ReqTmp = {{"AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"}};
            ReqParameterTable = ReqTmp;
        }


        public ReqSetCustomApplicationSetting ToReqSdkIF(AppReqExtSetCustomApplicationSetting input)
        {
            ReqSetCustomApplicationSetting output = new ReqSetCustomApplicationSetting();
            CopyValue CopyObj = new CopyValue();
            bool BaseType = false;
            // Each call gets a fresh output object, while the table set up in the constructor is
            // reused unchanged.
            CopyObj.CopyTo(BaseType, ReqParameterTable, input, output);

            return output;
        }
    }
}
