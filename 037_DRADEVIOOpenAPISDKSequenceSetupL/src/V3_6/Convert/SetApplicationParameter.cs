/*
 * Builds a ReqApplicationRegistration from three version 3.6 message-setup requests: application,
 * application details and custom controls. The application and details inputs are copied through
 * one path table. After that, every level from DetailSetting down to ControlList is created where
 * still missing, and input3's control list is copied into that list by AToB. The order matters:
 * DetailSetting is created between the two copies, and the nested levels are created only after
 * both.
 */
using System;
using System.Collections.Generic;
using AppReqExtSetApplicationNS = DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetApplicationNS;
using AppReqExtSetApplicationDetailsNS = DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetApplicationDetailsNS;
using AppReqExtSetCustomControlNS = DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetCustomControlNS;
using ReqApplicationRegistrationNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// Five path rows cover all three input types. The last row targets the nested control list,
    /// which is also filled separately by AToB below.
    /// </summary>
    class SetApplicationParameter
    {
        /// <summary>
        /// 応用機能登録アプリケーション指定パラメータテーブル
        /// </summary>
        string[,] ReqParameterTable = {	{ "AppReqExtSetApplication.RegistrationType",				"ReqApplicationRegistration.RegistrationType"},
                                    		{ "AppReqExtSetApplication.ApplicationRegistration",		"ReqApplicationRegistration.ApplicationRegistration"},
											{ "AppReqExtSetApplication.SolutionKey",					"ReqApplicationRegistration.SolutionKey" },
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

            // The full table is passed with each of the two inputs, not only the rows rooted at
            // that input's type.
            copyValue.CopyTo(false, ReqParameterTable, input1, output);
			//	applicationDetail
            if (output.DetailSetting == null)
            {
                // Makes sure a DetailSetting exists before the details copy, whatever input1
                // produced.
                output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting();
            }
            // Runs after the DetailSetting check, so the details copy has an existing
            // DetailSetting to write into, unless CopyTo replaces it.
            copyValue.CopyTo(false, ReqParameterTable, input2, output);
            //customControllは入れ子になっている階層が違うので別で処理する
            object fromCustomControll = input3.ControlList;

            // input3 is dereferenced just above with no null check, so a null input3 throws
            // NullReferenceException there. A null ControlList inside it reaches AToB unchanged.
            if (output.DetailSetting.Scan == null)
            {
                // Levels are filled only where null, keeping any objects the copies already
                // produced.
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
            // If ControlList already exists, AToB writes into that list rather than a new one.
            if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList == null)
            {
                output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();
            }
            // AToB takes its target by ref as object, so the list is held in an object variable
            // and may be replaced.
            object toCustomControll = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
            // Set after both CopyTo calls, so the flag takes effect only for AToB.
            copyValue.bOutFlg = true;
            if (!copyValue.AToB(fromCustomControll, ref toCustomControll))
            {
                // A false AToB result ends the conversion with InvalidOperationException instead
                // of returning a partly filled output.
                throw new InvalidOperationException("AToB Error");
            }
            // If AToB replaced the target with a non-ControlList object, this cast throws
            // InvalidCastException.
            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)toCustomControll;
            //出力データ作成
            return output;
        }
    }
}
