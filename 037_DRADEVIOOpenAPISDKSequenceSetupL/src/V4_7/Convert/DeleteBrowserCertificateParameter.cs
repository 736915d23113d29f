/*
 * Converts the 4.7 Delete Browser Certificate request into ReqDeleteBrowserCertificate. ToReqSdkIF
 * passes a one-row table pairing CertificateID on each side, the input and a fresh output to
 * CopyValue.CopyTo, then returns the output.
 */
using System;
using System.Collections.Generic;
using KMBS = DRADEVIO.OpenAPISDK.MessageSetup4_7Library;
using KMBSD = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define;
using KMSS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using KMSSD = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    ///	SDKⅠFリソース変換(48:Delete browser certificate)
    /// </summary>
    class DeleteBrowserCertificateParameter
    {

        #region 定義テーブル

        // SDKインターフェース文字列変換テーブル
        string[,] ReqParameterTable = {
								   {"AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID"}
								   };

        #endregion

        #region 要求変換
		/*********************************************************************
	〇	ToReqSdkIF			：	整合性チェック用SDKからSDKのIFを作成する
	*********************************************************************/
        /// <summary>
        /// SDKⅠF資源(48:Delete browser certificate)変換 
        /// 要求変換
        /// </summary>
		/// <returns>SDKⅠF資源</returns>
        public KMSSD.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate ToReqSdkIF(
              KMBSD.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate input)
        {
            // A new output is created per call. The table is a private instance field, so only
            // this class can change its rows.
            KMSSD.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate outData = new KMSSD.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate();
            CopyValue copyValue = new CopyValue();

            // 必須パラメータ変換
            copyValue.CopyTo(false, ReqParameterTable, input, outData);

            // Returned as CopyTo left it; CertificateID is the only member the table names.
            return outData;
        }
         #endregion
    }
}
