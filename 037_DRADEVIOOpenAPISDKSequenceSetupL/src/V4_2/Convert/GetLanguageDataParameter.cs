/*
 * Builds a ReqGetLanguageData from an AppReqExtGetLanguageData by handing both to CopyValue.CopyTo
 * along with a one-row name table. The table is set in the constructor and only read afterwards.
 * Each ToReqSdkIF call allocates its own output and CopyValue, so no result carries over between
 * calls.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
	//----------------------------------------------------------------------
	// パラメータ変換クラス
	// メッセージ書式設定インターフェイス : GetLanguageData.xsd
	// リクエスト１インターフェイス : ReqGetLanguageData.xsd
	//----------------------------------------------------------------------
	class GetLanguageDataParameter
	{
		/// <summary>
		/// Each row is a pair: column 0 is the input-side path and column 1 the output-side path,
		/// here both ending in SpecifiedLanguage.
		/// </summary>
		string[,] ReqParameterTable;

		public GetLanguageDataParameter()
		{
			//変換対照テーブル
			ReqParameterTable = new string[1, 2]{
			{ "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" }
			};
		}

		//----------------------------------------------------------------------
		//ReqGetLanguageData１コマンド
		//----------------------------------------------------------------------
		/// <summary>
		/// Copy入力パラメータ：外部アプリケーション →　Sdk
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData
			ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData output;
			output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData();
			//
			CopyValue copy = new CopyValue();
			copy.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
	}
}
