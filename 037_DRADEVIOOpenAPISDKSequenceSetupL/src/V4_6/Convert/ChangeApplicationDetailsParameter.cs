/*
 * Builds the sequence-setup application-details request from two application-message inputs. The
 * application-details request is copied first, through CopyValue with a two-row path table. Then,
 * if a custom-control request is given, the nested path
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting is completed node by node, and its
 * ControlList is filled from the custom-control input with CopyValue.AToB. The same CopyValue
 * instance serves both copies.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using AppReq = DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// ValueTableパラメータ
        /// </summary>
        private string[,] ReqParameterTable = {
                 {"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"}, 
                 {"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"}};

        /// <summary>
        /// アプリケーション設定登録パラメータを取得します。
        /// </summary>
        /// <param name="input1">アプリケーションメッセージのアプリケーション設定登録要求パラメータ</param>
        /// <param name="input2">アプリケーションメッセージのカスタムコントロール登録要求パラメータ</param>
        /// <returns>シーケンスの設定ライブラリのアプリケーション設定登録要求パラメータ</returns>
        public ReqSdk.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSdkIF
            (AppReq.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1, AppReq.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
        {
            ReqSdk.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails output;
            output = new ReqSdk.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails();
            CopyValue cp = new CopyValue();
            // bOutFlg3 is set on this CopyValue before CopyTo runs, so it is in effect for the
            // main copy. The same instance is reused below for AToB.
            cp.bOutFlg3 = true;
            cp.CopyTo(false, this.ReqParameterTable, input1, output);
            // With no custom-control input, the result is just what CopyTo produced, and
            // DetailSetting is left untouched.
            if (input2 != null)
            {
                // Each level is created only when it is missing. Nodes that CopyTo already filled
                // from input1 are kept, and only the gaps are added.
                if (output.DetailSetting == null)
                {
                    output.DetailSetting = new ReqSdk.Define.Common.DetailSettingNS.DetailSetting();
                }
                if (output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new ReqSdk.Define.Common.DetailSettingNS.Scan();
                }
                if (output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new ReqSdk.Define.Common.DetailSettingNS.TypeS();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new ReqSdk.Define.Common.DetailSettingNS.CustomSettingList();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new ReqSdk.Define.Common.CustomSettingNS.CustomSetting();
                }
                if (input2 != null)
                {
                   // When ControlList is null, the intermediate nodes still exist in the output,
                   // but no ControlList is assigned.
                   if( input2.ControlList != null )
                    {
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new ReqSdk.Define.Common.CustomSettingNS.CustomSetting();
                        }
                        // A new ControlList replaces any list already at this path and becomes the
                        // target for AToB.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new ReqSdk.Define.Common.CustomSettingNS.ControlList();
                        // AToB takes object values, with the target passed by ref. Both ends are
                        // therefore held as object here, and the result is read back after the
                        // call.
                        object tmpInput = input2.ControlList;
                        object tmpOutput = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
                        cp.bOutFlg = true;
                        if (!cp.AToB(tmpInput, ref tmpOutput))
                        {
                            // A failed copy throws instead of returning a half-filled request.
                            throw (new InvalidOperationException("AToB Error"));
                        }
                        // The cast expects AToB to leave a ControlList in tmpOutput. Any other
                        // type would raise InvalidCastException.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (ReqSdk.Define.Common.CustomSettingNS.ControlList)tmpOutput;
                    }
                }
            }
            return output;
        }
    }
}
