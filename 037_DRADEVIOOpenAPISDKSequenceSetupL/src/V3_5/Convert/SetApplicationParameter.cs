/*
 * Builds a ReqApplicationRegistration from three version 3.5 message-setup requests: base
 * application data, application details and custom controls. The first two go through the shared
 * path table with CopyTo. Then the nested DetailSetting chain down to ControlList is completed,
 * and the third input's control list is copied into it with AToB. DetailSetting must exist before
 * the details copy, and the chain is filled only after both copies, so objects they produced are
 * kept.
 */
using System;
using System.Collections.Generic;
using AppReqExtSetApplicationNS = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetApplicationNS;
using AppReqExtSetApplicationDetailsNS = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetApplicationDetailsNS;
using AppReqExtSetCustomControlNS = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetCustomControlNS;
using ReqApplicationRegistrationNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// The table holds five rows. The last maps the custom-control list to its nested target, yet
    /// the control list is also copied by hand below.
    /// </summary>
    class SetApplicationParameter
    {
        /// <summary>
        /// 応用機能登録アプリケーション指定パラメータテーブル
        /// </summary>
        string[,] ReqParameterTable = { { "AppReqExtSetApplication.RegistrationType",				"ReqApplicationRegistration.RegistrationType"},
                                        { "AppReqExtSetApplication.ApplicationRegistration",		"ReqApplicationRegistration.ApplicationRegistration"},
                                        { "AppReqExtSetApplication.SolutionKey",                    "ReqApplicationRegistration.SolutionKey"},
                                        { "AppReqExtSetApplicationDetails.DetailSetting",			"ReqApplicationRegistration.DetailSetting"} ,
                                        { "AppReqExtSetCustomControl.ControlList","ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}};

        public SetApplicationParameter()
        {
        }
        /// <summary>
        /// ReqSdkIFオブジェクトに変換します。
        /// </summary>
        /// <param name="input1"></param>
        /// <param name="input2"></param>
        /// <param name="input3"></param>
        /// <returns></returns>
        public ReqApplicationRegistrationNS.ReqApplicationRegistration ToReqSdkIF(AppReqExtSetApplicationNS.AppReqExtSetApplication input1,
                                                                                    AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input2,
                                                                                    AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input3)
        {
            //出力データ作成
            ReqApplicationRegistrationNS.ReqApplicationRegistration output = new ReqApplicationRegistrationNS.ReqApplicationRegistration();

            CopyValue copyValue = new CopyValue();

            // The whole table is passed with each input, so rows for all three input types are
            // offered on both calls.
            copyValue.CopyTo(false, ReqParameterTable, input1, output);

            //ApplicationDetails
            if (output.DetailSetting == null)
            {
                // Created before the details copy, so DetailSetting is non-null from here on even
                // when input1 supplied none, unless that copy replaces it.
                output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting();
            }

            copyValue.CopyTo(false, ReqParameterTable, input2, output);

            //customControllは入れ子になっている階層が違うので別で処理する
            object fromCustomControll = input3.ControlList;

            // input3 was dereferenced just above, so a null input3 throws NullReferenceException
            // before this point. A null input3.ControlList is passed on to AToB as it is.
            if (output.DetailSetting.Scan == null)
            {
                // Each level is created only if still null after the two copies, so whatever they
                // produced is kept and only gaps are filled.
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
            // An existing ControlList is kept as the AToB target rather than swapped for a fresh
            // one, so values the details copy placed there remain until AToB runs.
            if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList == null)
            {
                output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();
            }

            // Held as object because AToB takes the target by ref as object and may replace it.
            object toCustomControll = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;

            // bOutFlg is set only after both CopyTo calls, so it is in effect only for AToB.
            copyValue.bOutFlg = true;

            if (!copyValue.AToB(fromCustomControll, ref toCustomControll))
            {
                // A false result from AToB aborts the conversion with InvalidOperationException;
                // no partial output is returned.
                throw new InvalidOperationException("AToB Error");
            }
            // Written back with a cast, which throws InvalidCastException if AToB left an object
            // of another type.
            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)toCustomControll;

            //出力データ作成
            return output;
        }
    }
}
