/*
 * Converts an AppReqExtSetCustomApplicationSetting request from MessageSetup4_9Library into a new
 * ReqSetCustomApplicationSetting by passing a name table and both objects to CopyValue.CopyTo.
 * Each call to ToReqSdkIF returns a separate output.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library;
using LogDefault = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Log.LogDefault;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Three rows: AppButton, Kind and ApplicationGroupingSetting. Unlike the other converters
        /// that keep their table in a field, this one has no ApplicationRegistration row, so that
        /// name is never passed to CopyTo from this class.
        /// </summary>
        string[,] ReqParameterTable = new string[,]{
			{"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"},
			{"AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind"},
			{"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
		};
        public SetCustomApplicationSettingParameter ()
        {
        }

        public ReqSetCustomApplicationSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting input)
        {
            ReqSetCustomApplicationSetting output = new ReqSetCustomApplicationSetting();

            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
