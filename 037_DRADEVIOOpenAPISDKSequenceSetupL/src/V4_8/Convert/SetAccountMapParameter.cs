/*
 * Creates a ReqSetAccountMap from an AppReqExtSetAccountMap by running CopyValue.CopyTo over a
 * three-row name table. The table is built in the constructor and stays unchanged. ToReqSdkIF
 * allocates a new output and CopyValue on each call, so nothing produced by one call is visible to
 * the next.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
	//----------------------------------------------------------------------
	// パラメータ変換クラス
	// メッセージ書式設定インターフェイス : SetAccountMap.xsd
	// リクエスト１インターフェイス : ReqSetAccountMap.xsd
	//----------------------------------------------------------------------
	class SetAccountMapParameter
	{
		string[,] ReqParameterTable;

		/// <summary>
		/// The rows pair ApplicationRegistration, SpecialUserType and AccountMap on the input with
		/// the output members of the same names. Column 0 carries the AppReqExtSetAccountMap prefix
		/// and column 1 the ReqSetAccountMap prefix.
		/// </summary>
		public SetAccountMapParameter()
		{
			//変換対照テーブル
			ReqParameterTable = new string[3, 2]{
			{ "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" },
			{ "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType" },
			{ "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap" }
			};
		}

		//----------------------------------------------------------------------
		//ReqSetAccountMap１コマンド
		//----------------------------------------------------------------------
		/// <summary>
		/// Copy入力パラメータ：外部アプリケーション →　Sdk
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap
			ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap output;
			output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap();
			//
			CopyValue copy = new CopyValue();
			copy.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
	}
}
