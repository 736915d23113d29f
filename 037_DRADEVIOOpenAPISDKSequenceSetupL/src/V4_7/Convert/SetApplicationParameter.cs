/*
 * Builds one SequenceSetup ReqApplicationRegistration from three MessageSetup 4.7 requests:
 * registration data, detail settings and a custom control list. ToReqSdkIF copies input1 and then
 * input2 through CopyValue.CopyTo with one shared path table. It then makes sure the
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList chain exists and converts
 * input3.ControlList into it with CopyValue.AToB. The order matters: DetailSetting is created
 * before input2 is copied and before the chain is walked, and the control list is converted last,
 * into whatever objects the earlier copies left.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class SetApplicationParameter
    {
        /// <summary>
        /// 置換後の値でReqSdkについての、置換後のバリューを宣言します。
        /// </summary>
        string[,] ReqParameterTable = new string[,]{
            //搭載アプリケーション（登録・変更）
            {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
            //搭載アプリケーション（登録設定（アプリケーション登録情報）
            {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
            //アプリケーション解除キー
            {"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
            //搭載アプリケーション（登録設定（詳細情報）
            {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
            //コントロールリスト
            {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
        };

        /// <summary>
        /// MessageSetup側からSequenceSetup側へ変換する
        /// </summary>
        /// <param name="input1">入力値1</param>
        /// <param name="input2">入力値2</param>
        /// <param name="input3">入力値3</param>
        /// <returns>変換先</returns>
        public ReqApplicationRegistration ToReqSdkIF(AppReqExtSetApplication input1, AppReqExtSetApplicationDetails input2, AppReqExtSetCustomControl input3)
        {
            ReqApplicationRegistration output = new ReqApplicationRegistration();
            // One CopyValue serves both copies and AToB; bOutFlg is changed only after both CopyTo
            // calls, so only AToB runs with it set to true.
            CopyValue copyval = new CopyValue();

            // The whole table goes with input1 here and with input2 below; CopyTo decides which
            // rows apply to each input.
            copyval.CopyTo(false, this.ReqParameterTable, input1, output);
            // The chain below reads output.DetailSetting without checking it again, so it relies
            // on the input2 copy leaving this object non-null.
            if (output.DetailSetting == null)
            {
                output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting();
            }
            copyval.CopyTo(false, this.ReqParameterTable, input2, output);

            // A null input3 throws NullReferenceException here, before any control data is
            // converted.
            object convIf_input3 = input3.ControlList;

            // Each level is created only when null, so objects filled in by the input2 copy are
            // kept and reused as the AToB target.
            if (output.DetailSetting.Scan == null)
            {
                output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.Scan();
            }
            if (output.DetailSetting.Scan.TypeS == null)
            {
                output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.TypeS();
            }
            if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
            {
                output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.CustomSettingList();
            }
            if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
            {
                output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
            }
            if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList == null)
            {
                output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();
            }
            // AToB takes its target as a ref object, so the ControlList is held in an object local
            // and read back after the call.
            object convIf_output = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;

            copyval.bOutFlg = true; // 強制的に出力
            // On a false result InvalidOperationException is thrown and no partly converted
            // registration is returned.
            if (!copyval.AToB(convIf_input3, ref convIf_output))
            {
                throw new InvalidOperationException("AToB Error");
            }
            // The cast throws InvalidCastException if AToB leaves something other than a
            // ControlList.
            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)convIf_output;

            return output;
        }
    }
}
