/*
 * Converts an application-details change request, optionally together with a custom-control
 * request, into the SDK's common ReqSetApplicationDetails. A two-row path table is built once in
 * the constructor and kept in a field. ToReqSdkIF copies input1 into a new output with
 * CopyValue.CopyTo. If input2 is present, it ensures the
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting chain and then uses CopyValue.AToB to
 * copy input2.ControlList into a newly created ControlList at the end of that chain.
 */
using System;
using System.Collections.Generic;
using Req = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using Res = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using App = DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// アプリケーション詳細の設定を変更パラメータ変換クラス.
    /// </summary>
    class ChangeApplicationDetailsParameter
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
        public ChangeApplicationDetailsParameter()
        {
            // The local shadows the field of the same name until it is stored below. Both rows map
            // a member to the same name under the SDK root.
            string[,] ReqParameterTable = new string[,] {
                /* V3.6_U1.34 request changed */
                { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" }
                , 
                /* V3.6_U1.34 request added */
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }
               };
            // After this assignment, every ToReqSdkIF call on the instance uses this table.
            this.ReqParameterTable = ReqParameterTable;
        }

		/// <summary>
        /// アプリ用要求パラメータクラス(V4.2アプリ形式) -> 要求パラメータクラス(要求SDK IF共通形式)への変換を行う。
        /// </summary>
        /// <param name="input1">アプリ用要求パラメータクラス(V4.2アプリ形式)</param>
        /// <param name="input2">アプリ用要求パラメータクラス(V4.2アプリ形式)</param>
        /// <returns>要求パラメータクラス(要求SDK IF共通形式)</returns>
        public Req.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSdkIF(App.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1, App.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
        {
            // 要求パラメータ(要求SDK IF共通形式)を生成
            Req.ReqSetApplicationDetailsNS.ReqSetApplicationDetails output = new Req.ReqSetApplicationDetailsNS.ReqSetApplicationDetails();

            // アプリ形式の要求パラメータ -> 要求SDK IF共通形式の要求パラメータ
            CopyValue objCopyValue = new CopyValue();
            // bOutFlg3 is already set when CopyTo runs, and it remains set for the later AToB call
            // on the same CopyValue.
            objCopyValue.bOutFlg3 = true;
            objCopyValue.CopyTo(false, this.ReqParameterTable, input1, output);

            // A null input2 leaves the output exactly as CopyTo built it from input1. Otherwise
            // missing levels are added one by one, while levels CopyTo already created are kept.
            if ((null != input2)) {
                if ( null == output.DetailSetting ) {
                    output.DetailSetting = new Req.Common.DetailSettingNS.DetailSetting();
                }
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
                // If input2.ControlList is null, the chain down to CustomSetting exists
                // afterwards, but its ControlList keeps what CopyTo gave it.
                if ((null != input2) && (null != input2.ControlList)) {
                    if ( null == output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting ) {
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Req.Common.CustomSettingNS.CustomSetting();
                    }
                    // The new ControlList always replaces anything CopyTo placed here, so the
                    // result holds only what AToB writes from input2.ControlList.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new Req.Common.CustomSettingNS.ControlList();
                    object obj_Custom;
                    obj_Custom = input2.ControlList;
                    object obj_Scan;
                    obj_Scan = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
                    objCopyValue.bOutFlg = true;
                    // A false return from AToB is raised as InvalidOperationException. The ref
                    // argument may be replaced by AToB, and the value left there is cast to
                    // ControlList, which throws InvalidCastException for any other type.
                    if ( (!objCopyValue.AToB( obj_Custom, ref obj_Scan )) ) {
                        throw new InvalidOperationException("AToB Error");
                    }
                    // Only one Custom for now
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList 
                        = (Req.Common.CustomSettingNS.ControlList)obj_Scan;
                }
            }
            return output;
        }

    }
}
