/*
 * Converts an AppReqExtReboot input into a new ReqReboot by giving CopyValue.CopyTo a three-row
 * table of paired member paths, the input and an empty output. The table is created once per
 * instance in the constructor. Each ToReqSdkIF call makes its own output and CopyValue and returns
 * that output.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
	//----------------------------------------------------------------------
	// パラメータ変換クラス
	// メッセージ書式設定インターフェイス : Reboot.xsd
	// リクエスト１インターフェイス : ReqReboot.xsd
	//----------------------------------------------------------------------
	class RebootParameter
	{
		string[,] ReqParameterTable;

		/// <summary>
		/// The three rows link FunctionVersion, OperatorInfo and ApplicationRegistration to the
		/// same-named ReqReboot members. The declared size [3, 2] must match, so a fourth row needs
		/// 4 in its place.
		/// </summary>
		public RebootParameter()
		{
			//変換対照テーブル
			ReqParameterTable = new string[3, 2]{
			{ "AppReqExtReboot.FunctionVersion", "ReqReboot.FunctionVersion" },
			{ "AppReqExtReboot.OperatorInfo", "ReqReboot.OperatorInfo" },
			{ "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" }
			};
		}

		//----------------------------------------------------------------------
		//ReqReboot１コマンド
		//----------------------------------------------------------------------
		/// <summary>
		/// Copy入力パラメータ：外部アプリケーション →　Sdk
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot
			ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtRebootNS.AppReqExtReboot input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot output;
			output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot();
			//
			CopyValue copy = new CopyValue();
			copy.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
	}
}
