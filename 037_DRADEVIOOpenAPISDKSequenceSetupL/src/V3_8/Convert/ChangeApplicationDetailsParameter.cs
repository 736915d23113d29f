/*
 * Converts a MessageSetup 3.8 set-application-details request into ReqSetApplicationDetails and
 * can also merge custom control data from a second message. ToReqSdkIF first passes the
 * constructor's path table to CopyValue.CopyTo. When input2 is present, it makes sure the chain
 * DetailSetting, Scan, TypeS, CustomSettingList and CustomSetting exists, then copies ControlList
 * into it with CopyValue.AToB.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// パラメータ定義テーブル設定用
        /// ※テーブルの定義は、以下の通りとする
        ///  項番0：需要パラメーター名("/"区切りで、パラメータ名を指定する）
        ///  項番1：内部パラメーター名 
        /// </summary>
        string[,] ReqParameterTable;

        public ChangeApplicationDetailsParameter()
        {
            // Only ApplicationRegistration and DetailSetting are listed, and each is mapped to the
            // member of the same name on ReqSetApplicationDetails.
            this.ReqParameterTable = new string[,] {
                { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }
            };
        }

        /**
        * MessageSetup(OpenApi)のデータをSDK_IF(OpenApi)のデータへ変換
        */
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1,
                                                                                                                                    DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
        {
            //戻り値準備
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails o = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails();
            // The same CopyValue instance serves the table copy and the later AToB call, so
            // bOutFlg3 is still set when AToB runs.
            CopyValue copy = new CopyValue();

            //出力連なりフラグ有効化
            copy.bOutFlg3 = true;

            copy.CopyTo(false, ReqParameterTable, input1, o);

            // When input2 is null, the method returns right after the table copy, and
            // DetailSetting is left as CopyTo produced it.
            if (input2 != null)
            {
                // Each level is created only if it is missing, so objects already filled by CopyTo
                // are kept. This happens even when input2.ControlList is null, which leaves an
                // empty CustomSetting in the output.
                if (o.DetailSetting == null)
                {
                    o.DetailSetting = new SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting();
                }
                if (o.DetailSetting.Scan == null)
                {
                    o.DetailSetting.Scan = new SequenceSetupLibrary.Define.Common.DetailSettingNS.Scan();
                }
                if (o.DetailSetting.Scan.TypeS == null)
                {
                    o.DetailSetting.Scan.TypeS = new SequenceSetupLibrary.Define.Common.DetailSettingNS.TypeS();
                }
                if (o.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    o.DetailSetting.Scan.TypeS.CustomSettingList = new SequenceSetupLibrary.Define.Common.DetailSettingNS.CustomSettingList();
                }
                if (o.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                {
                    o.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
                }

                if (input2 != null && input2.ControlList != null)
                {
                    if (o.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                    {
                        o.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
                    }
                    // The destination ControlList is always replaced by a new instance here, which
                    // discards any control list CopyTo may have placed there from input1.
                    o.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();

                    // AToB takes object parameters and receives the destination by ref, so both
                    // sides are typed as object, and the result is cast back after the call.
                    object srcValue = input2.ControlList;
                    object dstValue = o.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;

                    copy.bOutFlg = true;
                    if (copy.AToB(srcValue, ref dstValue))
                    {
                        o.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)dstValue;
                    }
                    else
                    {
                        // A false return aborts the whole conversion, so no partial request is
                        // returned.
                        throw new System.InvalidOperationException("AToB Error");
                    }
                }
            }

            return o;
        }
    }
}
