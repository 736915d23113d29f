/*
 * Converts the 4.5 Set Remote Browser Setup request into ReqSetRemoteBrowserSetup using a one-row
 * table that pairs WebBrowserSetting on each side. The static ToReqSdkIF builds the table, a
 * CopyValue helper and the output on each call.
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
    ///	SDKⅠFリソース変換(41:Set Remote Browser Setup)
    /// </summary>
    class SetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// The private constructor prevents instances, since the class offers only the static
        /// ToReqSdkIF.
        /// </summary>
        private SetRemoteBrowserSetupParameter()
        {
        }

        #region 要求変換
		/*********************************************************************
	〇	ToReqSdkIF			：	整合性チェック用SDKからSDKのIFを作成する
	*********************************************************************/
        public static KMSSD.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup ToReqSdkIF(
			KMBSD.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup input)
		{
            #region 定義テーブル

            // SDKⅠFリソース変換マッピング構造(要求変換用)
            string[,] ReqParameterTable = {
										   {"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting", "ReqSetRemoteBrowserSetup.WebBrowserSetting"}
										   };
            #endregion

            // A new object is made per call and belongs to the caller once it is returned.
            KMSSD.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup outData = new KMSSD.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup();
			CopyValue copyValue = new CopyValue();

			// 必須パラメータ変換
			copyValue.CopyTo(false ,ReqParameterTable , input, outData);

			// Returned as CopyTo left it; WebBrowserSetting is the only member the table names.
			return outData;
		}
        #endregion
    }
}
