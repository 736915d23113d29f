/*
 * Combines three application request objects into one SDK ReqApplicationRegistration. A five-row
 * path table, rooted at three different app classes, is kept in a field by the constructor.
 * ToReqSdkIF runs CopyValue.CopyTo with that table for input1 and then for input2, both into the
 * same output. It then completes the
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList chain and copies
 * input3.ControlList into it with CopyValue.AToB. DetailSetting must exist before input2 is
 * copied, and the ControlList copy must follow the chain setup.
 */
using System;
using System.Collections.Generic;
using Req = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using Res = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using App = DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// これから通信を行うための登録用パラメータ変換クラス.
    /// </summary>
    class SetApplicationParameter
    {
        /// <summary>
        /// 要求パラメータ(V4.2アプリ形式) -> 要求パラメータ(要求SDK IF共通形式) 変換テーブル
        /// </summary>
        /// <remarks>
        /// [ReqParameterTable[index, 0] : アプリ形式  要求パラメータクラス階層構造
        ///   ReqParameterTable[index, 1] : SDK 新IF   要求パラメータクラス階層構造
        /// </remarks>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public SetApplicationParameter()
        {
            // The first three rows come from AppReqExtSetApplication, the fourth from
            // AppReqExtSetApplicationDetails and the last from AppReqExtSetCustomControl. The last
            // row points at the same six-level ControlList path that AToB fills later.
            string[,] ReqParameterTable = new string[,] {
                /* V3.6_U1.34 request changed */
                { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" }
                , 
                /* V3.6_U1.34 request changed */
                { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" }
                , 
                /* V3.6_U1.34 request changed */
                { "AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey" }
                , 
                /* V3.6_U1.34 request added */
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting" }
                , 
                /* V3.6_U1.34 request added */
                { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" }
               };
            // Keeping the table in a field lets every conversion on this instance reuse it for
            // both CopyTo calls.
            this.ReqParameterTable = ReqParameterTable;
        }

        /// <summary>
        /// アプリ用要求パラメータクラス(V4.2アプリ形式) -> 要求パラメータクラス(要求SDK IF共通形式)への変換を行う。
        /// </summary>
        /// <param name="input1">アプリ用要求パラメータクラス(V4.2アプリ形式)</param>
        /// <param name="input2">アプリ用要求パラメータクラス(V4.2アプリ形式)</param>
        /// <param name="input3">アプリ用要求パラメータクラス(V4.2アプリ形式)</param>
        /// <returns>要求パラメータクラス(要求SDK IF共通形式)</returns>
        public Req.ReqApplicationRegistrationNS.ReqApplicationRegistration ToReqSdkIF(App.AppReqExtSetApplicationNS.AppReqExtSetApplication input1, App.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input2, App.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input3)
        {
            // 要求パラメータ(要求SDK IF共通形式)を生成
            Req.ReqApplicationRegistrationNS.ReqApplicationRegistration output = new Req.ReqApplicationRegistrationNS.ReqApplicationRegistration();

            // アプリ形式の要求パラメータ -> 要求SDK IF共通形式の要求パラメータ
            CopyValue objCopyValue = new CopyValue();
            // input1 and input2 are copied into one shared output, so values from input1 remain
            // unless the second call writes the same member.
            objCopyValue.CopyTo(false, this.ReqParameterTable, input1, output);

            // Req.ReqApplicationRegistration.DetailSettingがnullなら、生成する。
            if ( null == output.DetailSetting ) {
                // With DetailSetting in place, input2's CopyTo call writes into an existing
                // DetailSetting object.
                output.DetailSetting = new Req.Common.DetailSettingNS.DetailSetting();
            }
            // Only the source object differs from the first call; the table is the same.
            objCopyValue.CopyTo(false, this.ReqParameterTable, input2, output);
            // There is no null check on input3, so callers must pass one. Its ControlList reaches
            // AToB as it is, even when null.
            object objAppCustomControlList1 = input3.ControlList;

            // Levels are created only where they are missing, reusing anything the CopyTo calls
            // built. This guarantees AToB gets a non-null ControlList target.
            if ( null == output.DetailSetting.Scan ) {
                output.DetailSetting.Scan = new Req.Common.DetailSettingNS.Scan();
            }
            if ( null == output.DetailSetting.Scan.TypeS ) {
                output.DetailSetting.Scan.TypeS = new Req.Common.DetailSettingNS.TypeS();
            }
            if ( null == output.DetailSetting.Scan.TypeS.CustomSettingList ) {
                output.DetailSetting.Scan.TypeS.CustomSettingList = new Req.Common.DetailSettingNS.CustomSettingList();
            }
            if ( null == output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting ) {
                output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Req.Common.CustomSettingNS.CustomSetting();
            }
            if ( null == output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList ) {
                output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new Req.Common.CustomSettingNS.ControlList();
            }
            object objSdkCustomControlList1 = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
            // bOutFlg is turned on here, after both CopyTo calls, so it applies only to AToB.
            objCopyValue.bOutFlg = true;
            // AToB signals failure by returning false, which becomes InvalidOperationException.
            // Since the target is passed by ref, the object it leaves behind is stored back, and
            // the ControlList cast throws InvalidCastException for any other type.
            if ( !objCopyValue.AToB(objAppCustomControlList1, ref objSdkCustomControlList1) ) {
                throw new InvalidOperationException("AToB Error");
            }
            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (Req.Common.CustomSettingNS.ControlList) objSdkCustomControlList1;
            return output;
        }

    }
}
