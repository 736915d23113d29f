/*
 * Assembles one ReqApplicationRegistration from three inputs: the basic application data, the
 * details and the scan custom control list. The same four-row table is passed to CopyValue.CopyTo
 * twice, first with input1 and then with input2. Its rows are headed by all three input class
 * names. The code then builds any missing object along
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList and hands
 * input3.ControlList and that target to CopyValue.AToB on the same CopyValue instance. A false
 * result from AToB aborts the conversion with an InvalidOperationException. The order matters,
 * because the null checks and the AToB step dereference objects that the copies and the fill-ins
 * leave in place.
 */
using System;

///////////////////////////////////////////////////
// プロトコルバージョンを変換IFクラスのパラメータ変換処理
///////////////////////////////////////////////////
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// プロトコルバージョンが“1.0”のSetApplication,()REST値をプロトコルバージョンが
    /// “4.9”のRest値に変換する
    /// </summary>
    class SetApplicationParameter
    {
        /// <summary>
        /// TagNameのパラメータ変換表の初期化
        /// </summary>
        /// <remarks>
        /// 2.0をデシリアライズして、1.3にシリアライズするための変換表
        /// </remarks>
        private string[,] ReqParameterTable;
        public SetApplicationParameter()
        {
            // The table is 4 x 2. Rows 0 and 1 are headed by AppReqExtSetApplication, row 2 by
            // AppReqExtSetApplicationDetails and row 3 by AppReqExtSetCustomControl. Row 3's
            // output path is the same nested ControlList that the AToB step below writes.
            ReqParameterTable = new string[4, 2]{
            {"AppReqExtSetApplication.RegistrationType","ReqApplicationRegistration.RegistrationType"}//アプリケーション登録・更新方式
            ,{"AppReqExtSetApplication.ApplicationRegistration","ReqApplicationRegistration.ApplicationRegistration"}//アプリケーション管理情報
            ,{"AppReqExtSetApplicationDetails.DetailSetting","ReqApplicationRegistration.DetailSetting"}//アプリケーション詳細情報
            ,{"AppReqExtSetCustomControl.ControlList","ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}//スキャンのカスタムメニュー最上位項目に含まれる個別項目リスト
            };
        }

        /// <summary>
        /// / <para>AppReqExtSetApplicationからReqApplicationRegistrationに変換する。</para>
        /// </summary>
        /// <param name="input1">
        /// AppReqExtSetApplicationクラス
        /// </param>
        /// <param name="input2">
        /// AppReqExtSetApplicationDetailsクラス
        /// </param>
        /// <param name="input3">
        /// AppReqExtSetCustomControlクラス
        /// </param>
        /// <returns>
        /// ReqApplicationRegistration
        /// </returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration ToReqSdkIF
        (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication input1
        , DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input2
        , DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input3)
        {

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration output
            = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration();
            CopyValue c = new CopyValue();


            // The first copy takes input1 into the fresh output.
            c.CopyTo(false, ReqParameterTable, input1, output);


            // This guarantees that output.DetailSetting exists before input2 is copied and before
            // the Scan chain below dereferences it, whatever the first copy left there.
            if (output.DetailSetting == null)
            {
                output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting();
            }

            // The second copy passes input2 with the same table and the same CopyValue instance.
            c.CopyTo(false, ReqParameterTable, input2, output);


            // The source list is read before the target chain is built. A null input3 throws
            // NullReferenceException here.
            object input_tmp_00 = input3.ControlList;

            //Scanのカスタムメニュー最上位項目がnullであったら生成
            if (output.DetailSetting.Scan == null)
            {
                output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.Scan();
            }
            //タイプ別設定情報(スキャン用）がnullであったら生成
            if (output.DetailSetting.Scan.TypeS == null)
            {
                output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.TypeS();
            }
            //カスタム設定項目リスト(スキャン用）がnullであったら生成
            if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
            {
                output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.CustomSettingList();
            }
            //カスタム設定項目（スキャン用）がnullであったら生成
            if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
            {
                output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
            }
            //スキャンのカスタムメニューに含まれる個別項目リストがnullであったら生成
            if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList == null)
            {
                output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();
            }

            // The target is held in an object local because AToB takes it by ref and may replace
            // it.
            object output_tmp_00 = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
            // bOutFlg is set on this CopyValue instance only after both CopyTo calls have run, so
            // it affects the AToB step but not those copies.
            c.bOutFlg = true;
            // Any result other than true is treated as failure. The output built so far is then
            // discarded along with the exception.
            if (c.AToB(input_tmp_00, ref output_tmp_00) != true)
            {
                throw new InvalidOperationException("AToB Error");
            }
            // The cast writes back whatever AToB left in the local. If that is not a ControlList,
            // the cast throws InvalidCastException.
            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)output_tmp_00;



            // The returned object carries the results of both copies and of the AToB step.
            return output;

        }
    }
}
