/*
 * Converts a version 2.5 application-details request and an optional custom-control request into
 * one ReqSetApplicationDetails. Table-driven copying fills fields from the first input. When a
 * second input is given, the nested DetailSetting path down to CustomSetting is ensured, and the
 * control list is copied into it separately with AToB.
 */
using System;
using System.Collections.Generic;
using AppReqExtSetApplicationDetailsNS = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtSetApplicationDetailsNS;
using AppReqExtSetCustomControlNS = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtSetCustomControlNS;
using ReqSetApplicationDetailsNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// ReqParameterTable rows pair a source path rooted at AppReqExtSetApplicationDetails with a
    /// target path rooted at ReqSetApplicationDetails. Only ApplicationRegistration and
    /// DetailSetting are mapped, so the control list is not covered by the table.
    /// </summary>
    class ChangeApplicationDetailsParameter
    {
		/// <summary>
        /// 応用機能詳細設定登録アプリケーション詳細指定パラメータテーブル
        /// </summary>
        string[,] ReqParameterTable = {
													{ "AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"} ,
                                                    { "AppReqExtSetApplicationDetails.DetailSetting",			"ReqSetApplicationDetails.DetailSetting"} };

        public ChangeApplicationDetailsParameter()
        {
        }
        /// <summary>
        /// ReqSdkIFオブジェクトに変換します。
        /// </summary>
        /// <param name="input1"></param>
		/// <param name="input2"></param>
        /// <returns></returns>
        public ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSdkIF(AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1,
		 AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
        {
            //出力データ作成
            ReqSetApplicationDetailsNS.ReqSetApplicationDetails output = new ReqSetApplicationDetailsNS.ReqSetApplicationDetails();

            // One CopyValue instance serves both copies, so bOutFlg3 set here is still set when
            // AToB runs below.
            CopyValue copyValue = new CopyValue();
            copyValue.bOutFlg3 = true;
            copyValue.CopyTo( false, ReqParameterTable, input1, output);
            // When input2 is null, the method returns only what CopyTo produced, and
            // output.DetailSetting may then still be null.
            if (input2 != null) 
            {
                // Each level is created only when missing, so objects CopyTo already placed from
                // input1.DetailSetting are kept.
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

				// A null ControlList leaves the chain built above ending in a CustomSetting with
				// no control list assigned.
				if ((input2 != null) && (input2.ControlList != null)) 
				{ //ApplicationDetails
					  //customControllは入れ子になっている階層が違うので別で処理する
	
					if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                	{
                    	output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
	                }

                    // The control list is replaced by a new one whenever this branch runs, so any
                    // list the DetailSetting copy placed here is dropped before AToB fills it from
                    // input2.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();

                    object fromCustomControll = input2.ControlList;
                    object toCustomControll = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
                    copyValue.bOutFlg = true;
    			
                    // AToB gets the target by ref and may swap it; a false result becomes an
                    // InvalidOperationException, and nothing is returned.
                    if (!copyValue.AToB(fromCustomControll, ref toCustomControll))
                    {
                        throw new InvalidOperationException("AToB Error");
                    }
                    // The possibly replaced object is written back; if AToB left a type other than
                    // ControlList, the cast throws InvalidCastException.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)toCustomControll;
		        }
			}
            //出力データ作成
            return output;
        }
    }
}
