/*
 * Converts an application-built request for individual application settings into the SDK request
 * object with the shared CopyValue helper. Its table of member paths has one row, which pairs Kind
 * on AppReqExtGetCustomApplicationSetting with Kind on ReqGetCustomApplicationSetting.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// 個別アプリ設定情報取得要求のデータ変換クラス
    /// </summary>
    class GetCustomApplicationSettingParameter
    {
        #region member

        /// <summary>
        /// 個別アプリ設定情報取得要求のSDKクラスのメンバに対応する
        /// requestSDKクラスのメンバの対応表
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
            { "AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind" },
        };
        #endregion

        #region method

        /// <summary>
        /// 個別アプリ設定情報取得要求クラスのデータ変換メソッド
        /// </summary>
        /// <param name="input">アプリケーションが作成する変数</param>
        /// <returns>変換を行ったSDK Frameworkの構造体</returns>
        public ReqGetCustomApplicationSetting ToReqSdkIF(AppReqExtGetCustomApplicationSetting input)
        {
            //返却用変数
            var returnValue = new ReqGetCustomApplicationSetting();

            // The new ReqGetCustomApplicationSetting is passed to CopyTo as the target and is then
            // returned to the caller without further change by this method.
            new CopyValue().CopyTo(false, ReqParameterTable, input, returnValue);

            return returnValue;
        }
        #endregion
    }
}
