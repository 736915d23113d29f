/*
 * Builds a ReqSetApplicationDetails request from two 4.12 messages. The details message is copied
 * through the name table by CopyValue.CopyTo. The custom control message, when given, supplies the
 * ControlList placed deep under DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting. One
 * CopyValue instance serves both steps, with its flags set before each, and any missing level of
 * that nested path is created on demand so the list has somewhere to go.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using MessageSetup4_12Library = DRADEVIO.OpenAPISDK.MessageSetup4_12Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    // Define here is the library's Define, not the Vx_y.Define namespace other files import.
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    /// <summary>
    /// アプリケーション情報表示設定要求入力データクラス
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// アプリケーション情報表示設定要求入力データの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// 認証エージェントで使用するメッセージクラスから、要求IF情報のデータクラスに登録用
        /// </summary>
        /// <param name="input1">認証エージェントで使用するメッセージクラス</param>
        /// <param name="input2">認証エージェントで使用するメッセージクラス</param>
        /// <returns>要求IF情報のデータクラス</returns>
        public ReqSetApplicationDetails ToReqSdkIF(MessageSetup4_12Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1, MessageSetup4_12Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
        {
            ReqSetApplicationDetails retDataToReq = new ReqSetApplicationDetails();
            CopyValue copy = new CopyValue();
            // bOutFlg3 is set before the table copy, so it is already in effect for CopyTo and
            // stays set for the later AToB call.
            copy.bOutFlg3 = true;

            copy.CopyTo(false, ReqParameterTable, input1, retDataToReq);

            // With no custom control message, the result is exactly what CopyTo produced from
            // input1.
            if (input2 != null)
            {
                // Each level is created only if CopyTo left it null, so a DetailSetting copied
                // from input1 keeps its values and only the gaps are filled.
                if (retDataToReq.DetailSetting == null)
                {
                    retDataToReq.DetailSetting = new Define.Common.DetailSettingNS.DetailSetting();
                }
                if (retDataToReq.DetailSetting.Scan == null)
                {
                    retDataToReq.DetailSetting.Scan = new Define.Common.DetailSettingNS.Scan();
                }
                if (retDataToReq.DetailSetting.Scan.TypeS == null)
                {
                    retDataToReq.DetailSetting.Scan.TypeS = new Define.Common.DetailSettingNS.TypeS();
                }
                if (retDataToReq.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    retDataToReq.DetailSetting.Scan.TypeS.CustomSettingList = new Define.Common.DetailSettingNS.CustomSettingList();
                }
                if (retDataToReq.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                {
                    retDataToReq.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Define.Common.CustomSettingNS.CustomSetting();
                }
                // input2 is already known to be non-null here; a null ControlList leaves the
                // created CustomSetting without a list.
                if (input2 != null && input2.ControlList != null)
                {
                    if (retDataToReq.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                    {
                        retDataToReq.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Define.Common.CustomSettingNS.CustomSetting();
                    }

                    // A fresh ControlList replaces any list CopyTo may have put there, so the
                    // controls come only from input2.
                    retDataToReq.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new Define.Common.CustomSettingNS.ControlList();

                    // AToB takes its target as ref object, so both ends are held as object and the
                    // target is read back and cast afterwards.
                    object AObj = input2.ControlList;
                    object BObj = retDataToReq.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
                    copy.bOutFlg = true;
                    // A false result throws, so a half-filled request is never returned to the
                    // caller.
                    if (!copy.AToB(AObj, ref BObj))
                        throw new InvalidOperationException("AToB Error");
                    retDataToReq.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (Define.Common.CustomSettingNS.ControlList)BObj;
                }
            }
            return retDataToReq;
        }

        #region コンストラクタ
        /// <summary>
        /// ChangeApplicationDetailsParameterのコンストラクタ
        /// </summary>
        public ChangeApplicationDetailsParameter()
        {
            // Two rows name the registration and the whole DetailSetting subtree for CopyTo; the
            // controls have no row and come only from input2.
            ReqParameterTable =
                new string[,] {
                    {"AppReqExtSetApplicationDetails.ApplicationRegistration",  "ReqSetApplicationDetails.ApplicationRegistration"},
                    {"AppReqExtSetApplicationDetails.DetailSetting",            "ReqSetApplicationDetails.DetailSetting"},
                };
        }
        #endregion
    }
}
