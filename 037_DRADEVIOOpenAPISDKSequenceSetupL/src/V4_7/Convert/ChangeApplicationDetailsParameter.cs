/*
 * Builds one library-level ReqSetApplicationDetails from two 4.7 upper-layer requests. The
 * AppReqExtSetApplicationDetails goes through CopyTo with a two-row table covering
 * ApplicationRegistration and DetailSetting. When an AppReqExtSetCustomControl is also given, the
 * method makes sure the path DetailSetting, Scan, TypeS, CustomSettingList, CustomSetting exists
 * on the result. If that second request carries a ControlList, AToB copies it into a new
 * ControlList at the end of that path. One CopyValue serves both copies, and this method does not
 * reset bOutFlg3 between them.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    // Define here is the library's Define, not the Vx_y.Define namespace other files import.
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// リクエストパラメータの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ChangeApplicationDetailsParameter()
        {
            // リクエストパラメータの対応表
            ReqParameterTable = new string[,]
            {
                // 上位層クラス名、下位層クラス名
                {"AppReqExtSetApplicationDetails.ApplicationRegistration", 
                 "ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting", 
                 "ReqSetApplicationDetails.DetailSetting"}
            };
        }

        /// <summary>
        /// 変換メソッド
        /// </summary>
        /// <param name="input1">上位層クラス</param>
        /// <param name="input2">上位層クラス</param>
        /// <returns>下位層クラス</returns>
        public ReqSetApplicationDetails ToReqSdkIF(AppReqExtSetApplicationDetails input1, AppReqExtSetCustomControl input2)
        {
            ReqSetApplicationDetails rtn = new ReqSetApplicationDetails();
            CopyValue copy = new CopyValue();

            // AppReqExtSetApplicationDetailsの「必須」か「任意」を除くパラメータ
            copy.bOutFlg3 = true;
            // At this point bOutFlg3 is the only flag this method has changed; bOutFlg is set to
            // true only later, for the AToB copy.
            copy.CopyTo(false, ReqParameterTable, input1, rtn);

            // 5.9.2 AppReqExtSetCustomControl → ReqSetApplicationDetails
            if (input2 != null)
            {
                // DetailSettingの実体がnullの場合実体化
                if (rtn.DetailSetting == null)
                {
                    // Each level of the path is created only while it is still null, so whatever
                    // CopyTo already placed there from the DetailSetting of input1 is kept, and
                    // only the missing levels are filled in.
                    rtn.DetailSetting = new Define.Common.DetailSettingNS.DetailSetting();
                }
                // Scanの実体がnullの場合実体化
                if (rtn.DetailSetting.Scan == null)
                {
                    rtn.DetailSetting.Scan = new Define.Common.DetailSettingNS.Scan();
                }
                // TypeSの実体がnullの場合実体化
                if (rtn.DetailSetting.Scan.TypeS == null)
                {
                    rtn.DetailSetting.Scan.TypeS = new Define.Common.DetailSettingNS.TypeS();
                }
                // CustomSettingListの実体がnullの場合実体化
                if (rtn.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    rtn.DetailSetting.Scan.TypeS.CustomSettingList = new Define.Common.DetailSettingNS.CustomSettingList();
                }
                // CustomSettingの実体がnullの場合実体化
                if (rtn.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                {
                    rtn.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Define.Common.CustomSettingNS.CustomSetting();
                }

                // When input2 carries no ControlList, the levels created above still stay on the
                // result, and this method sets no ControlList on the CustomSetting.
                if (input2 != null && input2.ControlList != null)
                {
                    // CustomSettingの実体がnullの場合
                    if (rtn.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                    {
                        // 実体化する。
                        rtn.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Define.Common.CustomSettingNS.CustomSetting();
                    }

                    // （２）ControlListは空リストの場合、ClearList属性値にtrueを設定する。
                    rtn.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new Define.Common.CustomSettingNS.ControlList();
                    // The ControlList assigned just before replaces any that the copy from input1
                    // left here, so only the list from input2 ends up in this place.
                    object c = input2.ControlList;
                    // d is an object variable passed to AToB by ref, so AToB may hand back a
                    // different object; that is why d is read back afterwards.
                    object d = rtn.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
                    copy.bOutFlg = true;

                    if (!copy.AToB(c, ref d))
                    {
                        // A failed copy raises InvalidOperationException, and the partly filled
                        // result is not returned.
                        throw new InvalidOperationException("AToB Error");
                    }

                    // The cast throws InvalidCastException if AToB left something in d that is not
                    // a ControlList; a null d is stored as null.
                    rtn.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (Define.Common.CustomSettingNS.ControlList)d;
                }
            }
            // If input2 is null, the result holds only what CopyTo produced from input1.
            return rtn;
        }
    }
}
