/*
 * Turns an AppReqExtGetLanguageData input into a new ReqGetLanguageData by passing both objects
 * and a one-row name table to CopyValue.CopyTo. The table is filled once in the constructor and
 * only read afterwards, so one instance can convert many inputs. Each ToReqSdkIF call builds a
 * fresh output and a fresh CopyValue.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
	//----------------------------------------------------------------------
	// パラメータ変換クラス
	// メッセージ書式設定インターフェイス : GetLanguageData.xsd
	// リクエスト１インターフェイス : ReqGetLanguageData.xsd
	//----------------------------------------------------------------------
	class GetLanguageDataParameter
	{
		/// <summary>
		/// Two columns per row. Column 0 carries the input type's name as its prefix and column 1
		/// the output type's, both ending in the same member name, SpecifiedLanguage here.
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
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData output;
			output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData();
			//
			CopyValue copy = new CopyValue();
			// The output's content comes only from this call, because the method sets nothing on
			// it before or after.
			copy.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
	}
}
