/*
 * Builds a ReqSetApplicationDetails from two requests. The application-details request supplies
 * ApplicationRegistration and DetailSetting through the table-driven CopyValue.CopyTo. The
 * optional custom-control request supplies a ControlList that is placed deep under
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting. One CopyValue instance is reused for
 * both copies, and its flags are set before each call. When input2 is null, the result is exactly
 * what CopyTo produced from input1.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// This table covers input1 only. input2 is handled by hand below, because its ControlList
        /// lands several levels down the output tree rather than at a matching top-level name.
        /// </summary>
        private string[,] ReqParameterTable =
        {
            {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"},
            {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"}
        };

        public ChangeApplicationDetailsParameter()
        {

        }

        /// <summary>
        /// 要求情報からReqSetApplicationDetailsクラスのインスタンスを生成する。
        /// </summary>
        /// <param name="input1">アプリケーション詳細設定の要求情報</param>
        /// <param name="input2">カスタム設定Messageの要求情報</param>
        /// <returns>ReqSetApplicationDetailsのインスタンス</returns>
        public ReqSetApplicationDetails ToReqSdkIF(AppReqExtSetApplicationDetails input1, AppReqExtSetCustomControl input2)
        {

            ReqSetApplicationDetails output = new ReqSetApplicationDetails();

            CopyValue copy = new CopyValue();
            copy.bOutFlg3 = true;   //リストに要素が無くても、カスタム設定の有無で反映
            copy.CopyTo(false, ReqParameterTable, input1, output);

            // A non-null input2 makes the whole path down to CustomSetting exist, creating each
            // missing level in turn, even when input2.ControlList is null. Levels already filled
            // in by CopyTo are kept.
            if (null != input2)
            {
                if (null == output.DetailSetting)
                {
                    output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting();

                }

                if (null == output.DetailSetting.Scan)
                {
                    output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.Scan();
                }

                if (null == output.DetailSetting.Scan.TypeS)
                {
                    output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.TypeS();
                }

                if (null == output.DetailSetting.Scan.TypeS.CustomSettingList)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.CustomSettingList();
                }

                if (null == output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new CustomSetting();
                }

                if (null != input2 && null != input2.ControlList)
                {
                    if (null == output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting)
                    {
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new CustomSetting();
                    }

                    // Any ControlList copied in from input1's DetailSetting is replaced by an
                    // empty one before input2's list is copied into it.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();

                    object fromObj = input2.ControlList;
                    object toObj = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;

                    // This is set after CopyTo has run, so it applies to the AToB call below and
                    // not to the table copy.
                    copy.bOutFlg = true;
                    // toObj is passed by ref, so AToB may hand back a different object. A false
                    // return stops the conversion with InvalidOperationException instead of
                    // returning a partly filled result.
                    if (false == copy.AToB(fromObj, ref toObj))
                    {
                        throw new InvalidOperationException("AToB Error");
                    }

                    // The cast and assignment are needed because toObj may no longer be the
                    // instance created above.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)toObj;
                }

            }
            return output;
        }
    }
}
