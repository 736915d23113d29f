/*
 * Turns an AppReqExtDeleteIcon request into a new ReqDeleteIcon by passing both, along with a
 * four-row mapping table, to CopyValue.CopyTo. The constructor fills the table, and ToReqSdkIF
 * only reads it. The output and the CopyValue object are created per call, so separate conversions
 * on one instance stay independent.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
	//----------------------------------------------------------------------
	// パラメータ変換クラス
	// メッセージ書式設定インターフェイス : DeleteIcon.xsd
	// リクエスト１インターフェイス : ReqDeleteIcon.xsd
	//----------------------------------------------------------------------
	class DeleteIconParameter
	{
		string[,] ReqParameterTable;

		/// <summary>
		/// The rows map ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting
		/// across by identical member names. For example, row 2 pairs "AppReqExtDeleteIcon.Icon"
		/// with "ReqDeleteIcon.Icon". The row count in [4, 2] has to follow any edit.
		/// </summary>
		public DeleteIconParameter()
		{
			//変換対照テーブル
			ReqParameterTable = new string[4, 2]{
			{ "AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration" },
			{ "AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType" },
			{ "AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon" },
			{ "AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting" }
			};
		}

		//----------------------------------------------------------------------
		//ReqDeleteIcon１コマンド
		//----------------------------------------------------------------------
		/// <summary>
		/// Copy入力パラメータ：外部アプリケーション →　Sdk
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS.ReqDeleteIcon
			ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtDeleteIconNS.AppReqExtDeleteIcon input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS.ReqDeleteIcon output;
			output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS.ReqDeleteIcon();
			//
			CopyValue copy = new CopyValue();
			copy.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
	}
}
