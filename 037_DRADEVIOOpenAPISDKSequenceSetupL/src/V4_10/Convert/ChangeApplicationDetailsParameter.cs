/*
 * Builds the SDK request for setting application details from two version 4.10 application
 * requests. The first supplies ApplicationRegistration and DetailSetting through the path table.
 * The second, when given, supplies a control list placed deep inside DetailSetting. One CopyValue
 * instance runs both steps, so flags set before the first copy stay set during the second.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    using System.Collections.Generic;

    /// <summary>
    /// 引数変換IFパラメータクラス
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// 引数変換IFパラメータクラス(コンストラクタ) 
        /// </summary>
        public ChangeApplicationDetailsParameter()
            : base()
        {
            // Only the two top-level members of the first input are listed. The control list from
            // the second input is not in this table and is handled by AToB further down.
            this.ReqParameterTable = new string[,]
            {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"}
            };
        }

        /// <summary>
        /// アプリ入力型から能力SDK入力型を生成
        /// </summary>
        /// <param name="input1">アプリ入力型1</param>
        /// <param name="input2">アプリ入力型2</param>
        /// <returns>能力SDK入力型</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1, DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails();

            CopyValue cv = new CopyValue();
            cv.bOutFlg3 = true; //属性Nilの場合はNilを返す
            cv.CopyTo(false, this.ReqParameterTable, input1, output);

            // When the second input is null, the method returns only what CopyTo produced from the
            // first.
            if (input2 != null)
            {
                // Each missing level of DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting
                // is created in turn, and any level already filled from the first input is kept.
                // This gives the control list below a parent to attach to.
                if (output.DetailSetting == null)
                {
                    output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting();
                }

                if (output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.Scan();
                }

                if (output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.TypeS();
                }

                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.CustomSettingList();
                }

                if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
                }

                if (input2 != null && input2.ControlList != null)
                {
                    if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                    {
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
                    }

                    // A new ControlList replaces any list copied from the first input, so the
                    // second input's list takes its place instead of being merged.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();

                    // Both values are held in locals of type object because AToB takes its target
                    // by ref, and a ref argument must be a variable of exactly the parameter's
                    // type.
                    object input = input2.ControlList;
                    object tmpOutput = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
                    cv.bOutFlg = true;
                    // A false return ends the call with InvalidOperationException, so the caller
                    // never receives a request with a half-converted control list.
                    if (cv.AToB(input, ref tmpOutput) == false)
                    {
                        throw new System.InvalidOperationException("AToB Error");
                    }
                    // AToB can hand back a different object through the ref argument, so the
                    // result is read back and cast instead of relying on the object created above.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList =
                        (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)tmpOutput;
                }
            }
            return output;
        }
    }
}
