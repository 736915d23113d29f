/*
 * Merges three application request classes into one SDK ReqApplicationRegistration. The
 * constructor stores a five-row path table whose rows are rooted at three different app classes.
 * ToReqSdkIF passes that same table to CopyValue.CopyTo twice, first with input1 and then with
 * input2, writing into one output. It then makes sure the
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList chain exists and copies
 * input3.ControlList into it with CopyValue.AToB. The order matters: DetailSetting is put in place
 * between the two CopyTo calls, and the control list is copied last.
 */
using System;
using System.Collections.Generic;
using Req = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using Res = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using App = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// これから通信を行うための登録用パラメータ変換クラス.
    /// </summary>
    class SetApplicationParameter
    {
        /// <summary>
        /// 要求パラメータ(V3.7アプリ形式) -> 要求パラメータ(要求SDK IF共通形式) 変換テーブル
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
            // The rows name AppReqExtSetApplication, AppReqExtSetApplicationDetails and
            // AppReqExtSetCustomControl as source roots. The last row maps ControlList to a path
            // six levels under the SDK root, the same position that ToReqSdkIF fills by hand with
            // AToB.
            string[,] ReqParameterTable = new string[,] {
                /* V3.7_QX0.1 request changed */
                { "AppReqExtSetApplication.RegistrationType"         , "ReqApplicationRegistration.RegistrationType" }
                , 
                /* V3.7_QX0.1 request changed */
                { "AppReqExtSetApplication.ApplicationRegistration"  , "ReqApplicationRegistration.ApplicationRegistration" }
                , 
                /* V3.7_QX0.1 request changed */
                { "AppReqExtSetApplication.SolutionKey"              , "ReqApplicationRegistration.SolutionKey" }
                , 
                /* V3.7_QX0.1 request added */
                { "AppReqExtSetApplicationDetails.DetailSetting"     , "ReqApplicationRegistration.DetailSetting" }
                , 
                /* V3.7_QX0.1 request added */
                { "AppReqExtSetCustomControl.ControlList"           , "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" }
               };
            // Stored once here, the table is shared by both CopyTo calls in every conversion this
            // instance performs.
            this.ReqParameterTable = ReqParameterTable;
        }

        /// <summary>
        /// アプリ用要求パラメータクラス(V3.7アプリ形式) -> 要求パラメータクラス(要求SDK IF共通形式)への変換を行う。
        /// </summary>
        /// <param name="input1">アプリ用要求パラメータクラス(V3.7アプリ形式)</param>
        /// <param name="input2">アプリ用要求パラメータクラス(V3.7アプリ形式)</param>
        /// <param name="input3">アプリ用要求パラメータクラス(V3.7アプリ形式)</param>
        /// <returns>要求パラメータクラス(要求SDK IF共通形式)</returns>
        public Req.ReqApplicationRegistrationNS.ReqApplicationRegistration ToReqSdkIF(App.AppReqExtSetApplicationNS.AppReqExtSetApplication input1, App.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input2, App.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input3)
        {
            // 要求パラメータ(要求SDK IF共通形式)を生成
            Req.ReqApplicationRegistrationNS.ReqApplicationRegistration output = new Req.ReqApplicationRegistrationNS.ReqApplicationRegistration();

            // アプリ形式の要求パラメータ -> 要求SDK IF共通形式の要求パラメータ
            CopyValue objCopyValue = new CopyValue();
            // Both CopyTo calls write into the same output, so members set from input1 stay in
            // place unless the second call writes to them.
            objCopyValue.CopyTo(false, this.ReqParameterTable, input1, output);

            // Req.ReqApplicationRegistration.DetailSettingがnullなら、生成する。
            if ( null == output.DetailSetting ) {
                // Creating DetailSetting here means input2 is copied into an output that already
                // holds a DetailSetting object.
                output.DetailSetting = new Req.Common.DetailSettingNS.DetailSetting();
            }
            objCopyValue.CopyTo(false, this.ReqParameterTable, input2, output);

            // input3 must not be null, because its ControlList is read directly. A null
            // ControlList is still passed on to AToB as it is.
            object objAppCustomControlList1 = input3.ControlList;

            // Each level below is created only when it is missing, so any part of the chain built
            // by the two CopyTo calls is kept. AToB then receives the existing ControlList when
            // there is one.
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
            // bOutFlg is set only after both CopyTo calls, so it is in effect for AToB but not for
            // those calls.
            objCopyValue.bOutFlg = true;
            // A false result from AToB becomes an InvalidOperationException. Because the target
            // goes by ref, the object left in objSdkCustomControlList1 is stored back, and it must
            // be a ControlList or the cast throws InvalidCastException.
            if ( !objCopyValue.AToB(objAppCustomControlList1, ref objSdkCustomControlList1) ) {
                throw new InvalidOperationException("AToB Error");
            }
            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (Req.Common.CustomSettingNS.ControlList) objSdkCustomControlList1;
            return output;
        }

    }


}
