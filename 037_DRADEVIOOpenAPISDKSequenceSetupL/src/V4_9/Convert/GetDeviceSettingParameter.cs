/*
 * Holds two request converters for the 4.9 message types, each built on the V4_9 CopyValue helper.
 * GetDeviceSettingParameter is used through an instance, which owns its one-row table, and copies
 * only SettingType into ReqGetDeviceSetting. ActivateBrowserParameter cannot be instantiated. It
 * builds its two-row table on each call to its static ToReqSdkIF, then copies
 * WebBrowserFunctionSetting and LicenceCode into ReqActivateBrowser.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library;


/* @addtogroup RemoteSetupLibrary.V4_9
* @brief パラメータ変換処理クラス
* @{
*/
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
	/* @brief GetDevicecSettingParameterパラメータ変換処理クラス
	*/
	class GetDeviceSettingParameter
	{
		/* @brief AppReqサーバリクエスト データ構造体とReqリクエスト データ構造体の
		* 変換定義テーブル
		*/
		// 変換パラメータ定義(リクエスト ⇒ SDKIFリクエスト)
		string[,] ReqParameterTable = { { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" } };

		/*
		 * @brief SDKIFリクエストデータセット生成処理
		* @param[in] input AppReqExtGetDeviceSetting
		* @param[out] output ReqGetDeviceSetting
		*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting output;
			output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting();

			// 最小公約数部のSDKIFリクエストデータの生成
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.CopyValue c = new CopyValue();
            // Only SettingType is copied; every other ReqGetDeviceSetting member keeps its
            // constructor value.
            c.CopyTo(false, this.ReqParameterTable, input, output);

			return output;
		}
	} // class GetDeviceSettingParameter

    class ActivateBrowserParameter
    {
        /// <summary>
        /// The private constructor leaves the static ToReqSdkIF as the only way to use this class.
        /// </summary>
        private ActivateBrowserParameter() { }

        /// <summary>
        /// SDKIFリクエストデータセット生成処理
        /// </summary>
        /// <param name="input">MessageSetup4_9AppReq.AppReqExtActivateBrowser</param>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqActivateBrowserNS.ReqActivateBrowser ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtActivateBrowserNS.AppReqExtActivateBrowser input)
        {
            // 要求データ
            string[,] ReqParameterTable = { { "AppReqExtActivateBrowser.WebBrowserFunctionSetting", "ReqActivateBrowser.WebBrowserFunctionSetting" },
                                            { "AppReqExtActivateBrowser.LicenceCode", "ReqActivateBrowser.LicenceCode" }
            };

            SequenceSetupLibrary.Define.ReqActivateBrowserNS.ReqActivateBrowser output = new SequenceSetupLibrary.Define.ReqActivateBrowserNS.ReqActivateBrowser();
            SequenceSetupLibrary.V4_9.Convert.CopyValue c = new SequenceSetupLibrary.V4_9.Convert.CopyValue();
            // No flags are set on the helper, so the copy runs with CopyValue's defaults.
            c.CopyTo(false, ReqParameterTable, input, output);
            return output;
        } //public static ToReqSdkIF
    } // class ActivateBrowserParameter
} // namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
/**
 *  @}
 */
