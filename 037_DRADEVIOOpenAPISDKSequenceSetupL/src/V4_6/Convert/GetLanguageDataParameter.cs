/*
 * Converts the 4.6 Get Language Data request into ReqGetLanguageData. ToReqSdkIF passes a one-row
 * table pairing SpecifiedLanguage on each side, the input and a new output to CopyValue.CopyTo,
 * then returns the output.
 */
using System;
using System.Collections.Generic;
using KMBS  = DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using KMBSD = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define;
using KMSS  = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using KMSSD = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    ///	SDKⅠFリソース変換(14:Get Language Data)
    /// </summary>
    class GetLanguageDataParameter
    {

        #region 定義テーブル

        // SDKⅠFリソース変換マッピング構造(要求変換用)
        public string[,] ReqParameterTable = {
											   {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"}
											   };
        #endregion
        #region 要求変換
		/*********************************************************************
	〇	ToReqSdkIF			：	整合性チェック用SDKからSDKのIFを作成する
	*********************************************************************/
        /// <summary>
        /// SDKⅠF資源(14:Get Language Data)変換 
        /// 要求変換
        /// </summary>
		/// <param name="input">AppReqExtGetLanguageData型のSDKⅠF資源</param>
		/// <returns>SDKⅠF資源</returns>
        public KMSSD.ReqGetLanguageDataNS.ReqGetLanguageData ToReqSdkIF(
              KMBSD.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData input)
        {
            // A new output is made per call. The table is a public instance field, so any change
            // to it affects only this instance's later calls.
            KMSSD.ReqGetLanguageDataNS.ReqGetLanguageData outData = new KMSSD.ReqGetLanguageDataNS.ReqGetLanguageData();
            CopyValue copyValue = new CopyValue();

            // 必須パラメータ変換
            copyValue.CopyTo(false, ReqParameterTable, input, outData);

            // Returned with no further check after CopyTo.
            return outData;
        }
		#endregion
    }
}
