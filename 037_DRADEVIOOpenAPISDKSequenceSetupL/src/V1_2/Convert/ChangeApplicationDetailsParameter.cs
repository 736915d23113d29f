/*
 * Converts a version 1.2 set-application-details define object, plus an optional custom-control
 * object, into the SDK ReqSetApplicationDetails. First a table of source-to-target paths drives a
 * CopyValue copy. Then, when custom-control input is given, the nested
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting chain is made to exist. Finally its
 * ControlList is copied across with CopyValue.AToB.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    // ＊＊＊＊＊　引数設定クラス
    //
    // 名前規則);
    // 　→ SDK定義のクラス名＋「Parameter」
    // 
    // 整合性チェック方法);
    // 　→ AppとSDKが同時にアップデートされることはほぼ無いので
    //      新引数が作成されたなどは自前で対応して下さい。
    // 　→ 複合データは可能であれば無しで作ってもらえれば。
    class ChangeApplicationDetailsParameter 
    {
        // AppReqExt → 入出力IF名
        // SDK        → SDK共通I/F名
        private string[,] ReqParameterTable;

        public ChangeApplicationDetailsParameter()
        {
            // Each row pairs a path in the define object with a path in the SDK request. The two
            // rows carry ApplicationRegistration and DetailSetting.
            ReqParameterTable = new string[2, 2]{
                    {"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"},
                    {"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"},
                };
        }

        // ＊＊＊＊＊　入力（別ライセンサイト→SDK）　変換メソッド
        // 入力IFの引数の数分定義をお願いします。
        public ReqSetApplicationDetails ToReqSdkIF(
            MessageSetup1_2Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1
            ,
            MessageSetup1_2Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
        {
            ReqSetApplicationDetails reqSdkIF = new ReqSetApplicationDetails();

            CopyValue CopyValue = new CopyValue();
            // This flag is set on the same CopyValue instance before CopyTo, so it is in effect
            // for the table copy and stays set for the later AToB call.
            CopyValue.bOutFlg3 = true;
            CopyValue.CopyTo(false, this.ReqParameterTable, input1, reqSdkIF);

            // With a null input2, the result holds only what the table copy produced, and no part
            // of the custom-setting chain is added.
            if (input2 != null)
            {
                // Each level is created only when it is missing, so any objects the table copy
                // already placed under DetailSetting are kept.
                if (reqSdkIF.DetailSetting == null)
                {
                    reqSdkIF.DetailSetting = new Define.Common.DetailSettingNS.DetailSetting();
                }
                if (reqSdkIF.DetailSetting.Scan == null)
		        {
                    reqSdkIF.DetailSetting.Scan = new Define.Common.DetailSettingNS.Scan();
                }
                
                if (reqSdkIF.DetailSetting.Scan.TypeS == null)
		        {
			        reqSdkIF.DetailSetting.Scan.TypeS = new Define.Common.DetailSettingNS.TypeS();
                }

                if (reqSdkIF.DetailSetting.Scan.TypeS.CustomSettingList == null)
		        {
                    reqSdkIF.DetailSetting.Scan.TypeS.CustomSettingList = new Define.Common.DetailSettingNS.CustomSettingList();
                }

                if (reqSdkIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
		        {
                    reqSdkIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Define.Common.CustomSettingNS.CustomSetting();
                }

                // If input2 has no ControlList, the empty chain built above is still returned,
                // with no ControlList set.
                if (input2 != null && input2.ControlList != null)
                {
                    if (reqSdkIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                    {
                        reqSdkIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Define.Common.CustomSettingNS.CustomSetting();
                    }

                    // ControlList is always replaced with a new instance here, so any ControlList
                    // that came over from input1's DetailSetting is discarded in favour of
                    // input2's.
                    reqSdkIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new Define.Common.CustomSettingNS.ControlList();

                    // AToB takes its target by ref as Object, and it may hand back a different
                    // object. That is why target is cast and written back into the chain
                    // afterwards.
                    Object source = input2.ControlList;
                    Object target = reqSdkIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;

                    CopyValue.bOutFlg = true;
                    // A false result aborts the whole conversion with InvalidOperationException,
                    // so no partly filled request is returned.
                    if (!CopyValue.AToB(source, ref target))
                    {
                        throw new System.InvalidOperationException("AToB Error");
                    }

                    reqSdkIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (Define.Common.CustomSettingNS.ControlList)target;
                }
            }

            return reqSdkIF;
        }
    }
}
