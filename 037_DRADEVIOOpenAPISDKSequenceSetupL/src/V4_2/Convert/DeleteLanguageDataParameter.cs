/*
 * Produces a new ReqDeleteLanguageData from an AppReqExtDeleteLanguageData. The constructor builds
 * a one-row table, and ToReqSdkIF passes that table with the input and a fresh output to
 * CopyValue.CopyTo. The table is only read after construction, and each call makes its own output
 * and CopyValue, so one instance can be reused for any number of conversions.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
	//----------------------------------------------------------------------
	// パラメータ変換クラス
	// メッセージ書式設定インターフェイス : DeleteLanguageData.xsd
	// リクエスト１インターフェイス : ReqDeleteLanguageData.xsd
	//----------------------------------------------------------------------
	class DeleteLanguageDataParameter
	{
		/// <summary>
		/// A single row links the input's SpecifiedLanguage path to the output's SpecifiedLanguage
		/// path. Column 0 carries the input type's name and column 1 the output type's.
		/// </summary>
		string[,] ReqParameterTable;

		public DeleteLanguageDataParameter()
		{
			//変換対照テーブル
			ReqParameterTable = new string[1, 2]{
			{ "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" }
			};
		}

		//----------------------------------------------------------------------
		//ReqDeleteLanguageData１コマンド
		//----------------------------------------------------------------------
		/// <summary>
		/// Copy入力パラメータ：外部アプリケーション →　Sdk
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData
			ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData output;
			output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData();
			//
			CopyValue copy = new CopyValue();
			copy.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
	}
}
