/*
 * Merges three 4.6 message-library requests into one sequence-library ReqApplicationRegistration.
 * ToReqSdkIF calls CopyTo twice with one five-row table, reading from AppReqExtSetApplication
 * first and AppReqExtSetApplicationDetails second. The left path of each row names the source
 * type. It then fills in any missing level down to the custom-setting ControlList and converts the
 * third input's ControlList into it with AToB. That step comes last because ControlList lives
 * under the DetailSetting targeted by the earlier table row.
 */
using System;
using System.Collections.Generic;
using KMBS  = DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using KMBSD = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define;
using KMBSDC = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.Common;
using KMSS  = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using KMSSD = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using KMCC = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using KMCCD = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS;
using KMCCC = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    ///	SDKⅠFリソース変換(18:Set Application)
    /// </summary>
		class SetApplicationParameter
    {
        #region 定義テーブル

        // SDKⅠFリソース変換マッピング構造(要求変換用)
        public string[,] ReqParameterTable = {
								   {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
								   {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
								   {"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
                                   {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
                                   {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
							   };
        #endregion
		#region 要求変換

		/*********************************************************************
	〇	ToReqSdkIF			：	整合性チェック用SDKからSDKのIFを作成する
	*********************************************************************/
        /// <summary>
        /// SDKⅠF資源(18:SetApplication)変換 
        /// 要求変換
        /// </summary>
        /// <param name="input1">AppReqExtSetApplication型のSDKⅠF資源</param>
        /// <param name="input2">AppReqExtSetApplicationDetails型のSDKⅠF資源</param>
        /// <returns>SDKⅠF資源</returns>
        public KMSSD.ReqApplicationRegistrationNS.ReqApplicationRegistration ToReqSdkIF(
			KMBSD.AppReqExtSetApplicationNS.AppReqExtSetApplication input1, KMBSD.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input2,
            KMBSD.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input3)
        {
            // This single output receives data from all three inputs.
            KMSSD.ReqApplicationRegistrationNS.ReqApplicationRegistration outData
						= new KMSSD.ReqApplicationRegistrationNS.ReqApplicationRegistration();
			// The one local helper is used for both CopyTo calls and AToB, so the bOutFlg set on
			// it later stays within this call.
			CopyValue copyValue = new CopyValue();

			// SetApplication
			// 必須パラメータ変換
			copyValue.CopyTo(false, ReqParameterTable, input1, outData);
            
            // オプション変換
			// SetApplicationDetails
			if (outData.DetailSetting == null)
			{
				// Guarantees a DetailSetting before the second copy, in case the first copy left
				// it null.
				outData.DetailSetting = new KMCCD.DetailSetting();
			}
			// Second pass over the same table with input2 as the source. The
			// AppReqExtSetApplicationDetails row pairs DetailSetting on both sides.
			copyValue.CopyTo(false, ReqParameterTable, input2, outData);

            // SetCustomControl
            object inData = input3.ControlList;
            // Creates each null level on the path to ControlList, outermost first, so no
            // dereference below meets null and AToB receives an existing ControlList. If input3 is
            // null, NullReferenceException has already been thrown on the line above.
            if (outData.DetailSetting.Scan == null)
            {
                outData.DetailSetting.Scan = new KMCCD.Scan();
            }
            if (outData.DetailSetting.Scan.TypeS == null)
            {
                outData.DetailSetting.Scan.TypeS = new KMCCD.TypeS();
            }
            if (outData.DetailSetting.Scan.TypeS.CustomSettingList == null)
            {
                outData.DetailSetting.Scan.TypeS.CustomSettingList = new KMCCD.CustomSettingList();
            }
            if (outData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
            {
                outData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new KMCCC.CustomSetting();
            }
            if (outData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList == null)
            {
                outData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new KMCCC.ControlList();
            }
            object outData3 = outData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
            // if 文は必ず成功する（成功するように変換する）こと
            copyValue.bOutFlg = true;
            // outData3 is passed by ref, so AToB can swap in another object. A false result is
            // turned into an InvalidOperationException rather than returning the request.
            if (!copyValue.AToB(inData, ref outData3))
            {
                throw new InvalidOperationException("AToB Error");
            }
            // Writes AToB's result back into the output. The cast throws InvalidCastException if
            // outData3 no longer holds a ControlList.
            outData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (KMCCC.ControlList)outData3;

			// 戻り値作成
			return outData;
		}
        #endregion
    }
}
