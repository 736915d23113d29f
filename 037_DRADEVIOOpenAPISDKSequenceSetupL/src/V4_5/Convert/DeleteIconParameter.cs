/*
 * Converts the 4.5 message-library Delete Icon request into the sequence-library ReqDeleteIcon.
 * ToReqSdkIF creates an empty ReqDeleteIcon and passes a four-row path table, the input and that
 * object to CopyValue.CopyTo. The table pairs ApplicationRegistration, IconType, Icon and
 * ApplicationGroupingSetting by name on each side.
 */
using System;
using System.Collections.Generic;
using KMBS  = DRADEVIO.OpenAPISDK.MessageSetup4_5Library;
using KMBSD = DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define;
using KMSS  = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using KMSSD = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    ///	SDKⅠFリソース変換(03:Delete Icon)
    /// </summary>
    class DeleteIconParameter
    {

        #region 定義テーブル

        // SDKⅠFリソース変換マッピング構造(要求変換用)
        public string[,] ReqParameterTable = {
											  {"AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration"},
											  {"AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType"},
											  {"AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon"},
											  {"AppReqExtDeleteIcon.ApplicationGroupingSetting","ReqDeleteIcon.ApplicationGroupingSetting"}
											   };
        #endregion
        #region 要求変換
		/*********************************************************************
	〇	ToReqSdkIF			：	整合性チェック用SDKからSDKのIFを作成する
	*********************************************************************/
        /// <summary>
        /// SDKⅠF資源(3:DeleteIcon)変換 
        /// 要求変換
        /// </summary>
		/// <param name="input">AppReqExtDeleteIcon型のSDKⅠF資源</param>
		/// <returns>SDKⅠF資源</returns>
        public KMSSD.ReqDeleteIconNS.ReqDeleteIcon ToReqSdkIF(
              KMBSD.AppReqExtDeleteIconNS.AppReqExtDeleteIcon input)
        {
            // A fresh output is made per call. The table is a public instance field, so an edit a
            // caller makes to its rows applies only to later calls on that same instance.
            KMSSD.ReqDeleteIconNS.ReqDeleteIcon outData = new KMSSD.ReqDeleteIconNS.ReqDeleteIcon();
            CopyValue copyValue = new CopyValue();

            // 必須パラメータ変換
            copyValue.CopyTo(false ,ReqParameterTable, input, outData);

            // The output is returned with no further check after CopyTo.
            return outData;
        }
		#endregion
    }
}
