/*
 * Builds a ReqSetApplicationDetails request from two sources. The table copy moves
 * ApplicationRegistration and DetailSetting from input1. When input2 is given, the method then
 * makes sure the chain DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting exists. If input2
 * also carries a ControlList, AToB converts it into that CustomSetting's ControlList. One
 * CopyValue instance serves both steps, so flags set for the first step are still set during the
 * second.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtSetCustomControlNS;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class ChangeApplicationDetailsParameter
    {

        private string[,] ReqParameterTable;

        public ChangeApplicationDetailsParameter()
        {
          ReqParameterTable = new string[,]{
            {"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
            {"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }
          };
        }

        /// <summary>
        /// メッセージセットアップと通信処理のデータ変換を行う
        /// </summary>
        ///
        /// <remarks>
        /// メッセージセットアップライブラリ向けにセットされたアプリのパラメータを、通信処理向けに変換する。<br></br>
        /// </remarks>
        ///
        /// <param name = "input"> メッセージセットアップにセットされたパラメータ情報。</param>
        /// <return> 変換された通信処理へ引き渡すパラメータ。</return>
        ///
        public ReqSetApplicationDetails ToReqSdkIF(AppReqExtSetApplicationDetails input1, AppReqExtSetCustomControl input2)
        {
            // Reqパラメータの作成
            ReqSetApplicationDetails output = new ReqSetApplicationDetails();

            Convert.CopyValue convert = new Convert.CopyValue();
            // Set before CopyTo and never reset, so it is also in effect for the AToB call below.
            convert.bOutFlg3 = true;
            // Only input1 goes through the table; input2 is handled separately below.
            convert.CopyTo(false, ReqParameterTable, input1, output);

            // With no input2 nothing below runs, so no DetailSetting levels are created here.
            if ((object)input2 != null)
            {
                // Each missing level is created in turn, and any object the table copy already
                // placed there is kept. An input2 without a ControlList still leaves this chain,
                // down to an empty CustomSetting, in the request.
                if (output.DetailSetting == null)
                {
                    output.DetailSetting = new Define.Common.DetailSettingNS.DetailSetting();
                }
                if (output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new Define.Common.DetailSettingNS.Scan();
                }
                if (output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new Define.Common.DetailSettingNS.TypeS();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new Define.Common.DetailSettingNS.CustomSettingList();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Define.Common.CustomSettingNS.CustomSetting();
                }

                if ((object)input2 != null && (object)input2.ControlList != null)
                {
                    if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                    {
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Define.Common.CustomSettingNS.CustomSetting();
                    }

                    // Replaces any ControlList that arrived through DetailSetting in the table
                    // copy with a new empty one before converting.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new Define.Common.CustomSettingNS.ControlList();
                    // AToB takes object and ref object, so the source and target are held in
                    // object locals.
                    object inObj = input2.ControlList;
                    object outObj = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;

                    convert.bOutFlg = true;
                    // A false result becomes an InvalidOperationException, so the caller never
                    // gets a partly converted request back.
                    if (!convert.AToB(inObj, ref outObj))
                    {
                        throw new System.InvalidOperationException("AToB Error");
                    }
                    // AToB may replace outObj through ref, so the result is read back from it. The
                    // cast throws InvalidCastException if AToB returns a non-null object of
                    // another type.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)outObj;
                }
            }

            return output;
        }
    }
}
