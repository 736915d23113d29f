/*
 * Builds an SDKIF ReqSetApplicationDetails from an AppReqExtSetApplicationDetails and, optionally,
 * an AppReqExtSetCustomControl. ToReqSdkIF first copies the paths listed in ReqParameterTable with
 * a CopyValue helper. When the second input is present, it then makes sure the DetailSetting,
 * Scan, TypeS, CustomSettingList and CustomSetting chain exists and converts the custom control
 * list into it with the same helper. That single CopyValue instance keeps its flags across both
 * steps.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library;


/* @addtogroup SequenceSetupLibrary.V4_0
* @brief パラメータ変換処理クラス
* @{
*/
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
	/* @brief ChangeApplicationDetailsパラメータ変換処理クラス
	*/
	class ChangeApplicationDetailsParameter
	{
		/* @brief AppReqサーバリクエスト データ構造体とReqリクエスト データ構造体の
		* 変換定義テーブル
		*/
		// 変換パラメータ定義(リクエスト ⇒ SDKIFリクエスト)
		string[,] ReqParameterTable = { { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
									    { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" } };

        /// <summary>
        /// SDKIFリクエストデータセット生成処理
        /// </summary>
        /// <param name="input1">AppReqExtSetApplicationDetails</param>
        /// <param name="input2">AppReqExtSetCustomControl</param>
        /// <returns>SDKIFリクエスト</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1, MessageSetup4_0Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
		{
            // 返却用SDKIFリクエスト
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails output;
			output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails();
            // 返却用SDKIFリクエストにパラメータ変換テーブルの値のセットを実行
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.CopyValue c = new CopyValue();
            // Set before CopyTo so it governs the table copy; it is never cleared, so it stays in
            // force during the later AToB call too.
            c.bOutFlg3 = true; // 配列0件の場合ノードごと削除を設定
            // Each table row pairs a source path rooted at AppReqExtSetApplicationDetails with the
            // target path under ReqSetApplicationDetails, so only ApplicationRegistration and
            // DetailSetting are copied here.
            c.CopyTo(false, this.ReqParameterTable, input1, output);
            // カスタム設定一覧が取得できた場合
            if (input2 != null)
            {
                // ロジック詳細(共通)を生成
                if (output.DetailSetting == null)
                {
                    // Each level is created only when the table copy left it null, so whatever
                    // CopyTo already filled in from input1 is kept and extended rather than
                    // replaced.
                    output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting();
                }
                // スキャン実行アプリケーション詳細
                if (output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.Scan();
                }
                // TYPE-S
                if (output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.TypeS();
                }
                // カスタム設定
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.CustomSettingList();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
                }
                if (input2 != null && input2.ControlList != null)
                {
                    if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                    {
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
                    }
                    // A fresh ControlList replaces any list the table copy placed here, so the
                    // custom-control input takes precedence over a list carried in input1's
                    // DetailSetting.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();
                    // AToB takes the target as an object by ref, so the result is read back from
                    // outp and cast to ControlList after the call.
                    object inp = input2.ControlList;
                    object outp = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
                    c.bOutFlg = true; // SDKIFモデルの配列の値がnullの場合、変換先の配列はnullを設定する
                    // A false return aborts with an exception rather than handing back a partly
                    // converted request.
                    if (!c.AToB(inp, ref outp))
                    {
                        throw new System.InvalidOperationException("AToB Error");
                    }
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)outp;
                }
            }

			// With input2 null the result holds only the table copy; with input2 present but no
			// ControlList, an empty CustomSetting chain is still added.
			return output;
		}
	}
}
/**
 *  @}
 */
