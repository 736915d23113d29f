/*
 * Builds a ReqSetApplicationDetails request from two messages. The set-application-details message
 * supplies ApplicationRegistration and DetailSetting through a CopyValue.CopyTo name table. The
 * optional set-custom-control message supplies a ControlList placed under
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting. One CopyValue instance serves both the
 * CopyTo step and the later AToB step, so flags set on it earlier remain set for AToB.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    class ChangeApplicationDetailsParameter
    {
        //コンストラクタ
        public ChangeApplicationDetailsParameter()
        {
            //パラメータテーブル
            string[,] cnvParameterTable = {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"}
             };
            //プロパティへ格納
            ReqParameterTable = cnvParameterTable;
        }
        private string[,] ReqParameterTable;

        public ReqSetApplicationDetails ToReqSdkIF(AppReqExtSetApplicationDetails input1, AppReqExtSetCustomControl input2)
        {
            //コピー元の値が存在しないプロパティは、
            //コピー先も存在しなくてもよい。
            //すでにコピー先がインスタンス化されている場合は、
            //コピーを行わない。
            ReqSetApplicationDetails Output = new ReqSetApplicationDetails();

            CopyValue copyVal = new CopyValue();
            // Must be set before CopyTo to affect that call; it is not reset afterwards.
            copyVal.bOutFlg3 = true;
            copyVal.CopyTo( false, ReqParameterTable, input1, Output);

            // When input2 is null the result is only what CopyTo produced. Otherwise the
            // DetailSetting chain is built even if input2.ControlList turns out to be null, so the
            // output then carries empty intermediate objects.
            if (input2 != null)
            {
                // 入力パラメータチェック
                if (Output.DetailSetting == null)
                {
                    // Each level is created only if missing, so objects already filled by CopyTo
                    // from input1 are kept and only the absent links of the chain are added.
                    Output.DetailSetting = new DetailSetting();
                }
                // 入力パラメータチェック
                if (Output.DetailSetting.Scan == null)
                {
                    Output.DetailSetting.Scan = new Scan();
                }
                // 入力パラメータチェック
                if (Output.DetailSetting.Scan.TypeS == null)
                {
                    Output.DetailSetting.Scan.TypeS = new TypeS();
                }
                // 入力パラメータチェック
                if (Output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    Output.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
                }

                // 入力パラメータチェック
                if (Output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                {
                    Output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new CustomSetting();
                }
                //入力パラメータチェック
                if (input2 != null)
                {
                    //入力パラメータチェック
                    if (input2.ControlList != null)
                    {
                        // 入力パラメータチェック
                        if (Output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                        {
                            Output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new CustomSetting();
                        }
                        // 下位をインスタンス化
                        Output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new Define.Common.CustomSettingNS.ControlList();

                        // Both sides are held as object because AToB takes the destination by ref
                        // as object; input3 is the source list.
                        object input3 = input2.ControlList;
                        object Output3 = Output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;

                        // パラメータ変換
                        copyVal.bOutFlg = true;
                        // A false result aborts the whole conversion with
                        // InvalidOperationException, so no partly converted request is returned.
                        if (!copyVal.AToB(input3, ref Output3))
                            throw new InvalidOperationException("AToB Error");

                        // The value is cast back and reassigned because AToB receives Output3 by
                        // ref and may leave a different object in it than the one passed in.
                        Output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (Define.Common.CustomSettingNS.ControlList)Output3;
                    }
                }
            }

            return Output;
        }
    }
}
