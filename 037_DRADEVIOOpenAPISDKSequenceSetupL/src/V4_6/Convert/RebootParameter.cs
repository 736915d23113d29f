/*
 * Converts an AppReqExtReboot request into the SDKIF ReqReboot request. ToReqSdkIF creates an
 * empty ReqReboot and lets a new CopyValue copy the three members listed in ReqParameterTable:
 * FunctionVersion, OperatorInfo and ApplicationRegistration. No flags are set on the helper, so
 * its default behaviour applies.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library;


/* @addtogroup RemoteSetupLibrary.V4_6
* @brief パラメータ変換処理クラス
* @{
*/
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
	/* @brief Rebootパラメータ変換処理クラス
	*/
	class RebootParameter
	{
		/* @brief AppReqサーバリクエスト データ構造体とReqリクエスト データ構造体の
		* 変換定義テーブル
		*/
		// 変換パラメータ定義(リクエスト ⇒ SDKIFリクエスト)
		string[,] ReqParameterTable = { { "AppReqExtReboot.FunctionVersion", "ReqReboot.FunctionVersion" },
									    { "AppReqExtReboot.OperatorInfo", "ReqReboot.OperatorInfo" },
									    { "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" } };

		/*
		 * @brief SDKIFリクエストデータセット生成処理
		* @param[in] input AppReqExtReboot
		* @param[out] output ReqReboot
		*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtRebootNS.AppReqExtReboot input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot output;
			output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot();

			// 最小公約数部のSDKIFリクエストデータの生成
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert.CopyValue c = new CopyValue();
            // Each row maps a path under AppReqExtReboot to the same-named path under ReqReboot;
            // members not listed in the table stay at their constructor values.
            c.CopyTo(false, this.ReqParameterTable, input, output);

			return output;
		}
	} // class RebootParameter
} // namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
/**
 *  @}
 */
