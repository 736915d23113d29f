/*
 * Converts the version 1.0 application request for custom application settings into the SDK
 * request type. It uses a one-row path table handed to CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    using System.Collections.Generic;

    /// <summary>
    /// 引数変換IFパラメータクラス
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// 引数変換IFパラメータクラス(コンストラクタ) 
        /// </summary>
        public SetCustomApplicationSettingParameter()
            : base()
        {
            // AppButton is the only member listed in the table given to CopyTo; no other member of
            // the input is named here.
            this.ReqParameterTable = new string[,]
            {
                {"AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"}
            };
        }

        /// <summary>
        /// アプリ入力型から能力SDK入力型を生成
        /// </summary>
        /// <param name="input">アプリ入力型</param>
        /// <returns>能力SDK入力型</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting input)
        {
            // Each call creates its own output, so repeated calls never share a request object.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting();
            CopyValue cv = new CopyValue();
            // The first argument is false here, as in the other single-table converters shown.
            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
