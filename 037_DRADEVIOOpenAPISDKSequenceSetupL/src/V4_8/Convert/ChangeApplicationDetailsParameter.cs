/*
 * Produces a ReqSetApplicationDetails from the 4.8 message types AppReqExtSetApplicationDetails
 * and AppReqExtSetCustomControl, using the V4_8 CopyValue helper. The table copy runs first. After
 * that, if a custom-control request was given, the scan TYPE-S custom setting path is built out
 * and its ControlList is filled by AToB. Flags set on the helper persist from one call to the
 * next.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class ChangeApplicationDetailsParameter
    {
        string[,] ReqParameterTable = { { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
									    { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" } };

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1, MessageSetup4_8Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
        {
            // 返却用SDKIFリクエスト
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails output;
            output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails();
            // 返却用SDKIFリクエストにパラメータ変換テーブルの値のセットを実行
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert.CopyValue c = new CopyValue();
            // Must be set before CopyTo to affect the table copy, and since it is never reset it
            // also applies to the AToB call below.
            c.bOutFlg3 = true; // 配列0件の場合ノードごと削除を設定
            // Copies only the ApplicationRegistration and DetailSetting paths from input1 into
            // output, as listed in ReqParameterTable.
            c.CopyTo(false, this.ReqParameterTable, input1, output);
            // カスタム設定一覧が取得できた場合
            if (input2 != null)
            {
                // ロジック詳細(共通)を生成
                if (output.DetailSetting == null)
                {
                    // Missing levels are created one at a time, so a DetailSetting already copied
                    // from input1 is reused and only its null parts are filled.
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
                    // Overwrites any ControlList copied from input1, so the control list always
                    // comes from input2 when it has one.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();
                    object inp = input2.ControlList;
                    // Passed to AToB by ref as object; the possibly updated reference is cast back
                    // to ControlList once AToB succeeds.
                    object outp = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
                    c.bOutFlg = true; // SDKIFモデルの配列の値がnullの場合、変換先の配列はnullを設定する
                    // On failure the method throws instead of returning the partially filled
                    // output.
                    if (!c.AToB(inp, ref outp))
                    {
                        throw new System.InvalidOperationException("AToB Error");
                    }
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)outp;
                }
            }

            // If input2 is null, output reflects only the table copy.
            return output;
        }
    }
}
