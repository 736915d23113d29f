/*
 * Maps a 4.10 AppReqExtSetCustomApplicationSetting request onto a new
 * ReqSetCustomApplicationSetting. It copies AppButton, Kind and ApplicationGroupingSetting through
 * a source/destination name table given to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetCustomApplicationSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Each of the three rows pairs same-named members on both types. A request member not
        /// listed here is never named to CopyTo.
        /// </summary>
        private string[,] ReqParameterTable =
        {
           {"AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"},
           {"AppReqExtSetCustomApplicationSetting.Kind","ReqSetCustomApplicationSetting.Kind"},
           {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting","ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
        };

        public SetCustomApplicationSettingParameter()
        {

        }


        public ReqSetCustomApplicationSetting ToReqSdkIF(AppReqExtSetCustomApplicationSetting input)
        {
            ReqSetCustomApplicationSetting output = new ReqSetCustomApplicationSetting();

            // A new CopyValue is used on each call and none of its flags are set here, unlike the
            // 3.6 details converter, which sets bOutFlg3.
            CopyValue copy = new CopyValue();

            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
