/*
 * Converts a MessageSetup 4.8 AppReqExtGetCustomApplicationSetting request into a SequenceSetup
 * ReqGetCustomApplicationSetting by copying its Kind member through CopyValue.CopyTo into a new
 * target.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// 置換後の値でReqSdkについての、置換後のバリューを宣言します。
        /// </summary>
        string[,] ReqParameterTable = new string[,]{
            //取得種別
            {"AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind"},
        };

        /// <summary>
        /// MessageSetup側からSequenceSetup側へ変換する
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>変換先</returns>
        public ReqGetCustomApplicationSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting input)
        {
            ReqGetCustomApplicationSetting output = new ReqGetCustomApplicationSetting();
            CopyValue copyval = new CopyValue();

            // The first argument is false in this call.
            copyval.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
