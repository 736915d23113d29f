/*
 * Converts an AppReqExtSetConfigFile input into a new ReqSetConfigFile using CopyValue.CopyTo and
 * a four-row path table. The table is built once in the constructor and only read after that.
 * Every ToReqSdkIF call makes a fresh output and CopyValue, copies through the table and returns
 * the output, so a single instance can be reused.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetConfigFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
	//----------------------------------------------------------------------
	// パラメータ変換クラス
	// メッセージ書式設定インターフェイス : SetConfigFile.xsd
	// リクエスト１インターフェイス : ReqSetConfigFile.xsd
	//----------------------------------------------------------------------
	class SetConfigFileParameter
	{
		string[,] ReqParameterTable;

		/// <summary>
		/// The rows pair FunctionVersion, OperatorInfo, FileName and theSignedForm on the input
		/// with the same-named members on the output. Column 0 holds the input type's prefix and
		/// column 1 the output's, and the [4, 2] size must match the number of rows.
		/// </summary>
		public SetConfigFileParameter()
		{
			//変換対照テーブル
			ReqParameterTable = new string[4, 2]{
			{ "AppReqExtSetConfigFile.FunctionVersion", "ReqSetConfigFile.FunctionVersion" },
			{ "AppReqExtSetConfigFile.OperatorInfo", "ReqSetConfigFile.OperatorInfo" },
			{ "AppReqExtSetConfigFile.FileName", "ReqSetConfigFile.FileName" },
			{ "AppReqExtSetConfigFile.theSignedForm", "ReqSetConfigFile.theSignedForm" }
			};
		}

		//----------------------------------------------------------------------
		//ReqSetConfigFile１コマンド
		//----------------------------------------------------------------------
		/// <summary>
		/// Copy入力パラメータ：外部アプリケーション →　Sdk
		/// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS.ReqSetConfigFile
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS.ReqSetConfigFile output;
			output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS.ReqSetConfigFile();
			//
			CopyValue copy = new CopyValue();
			copy.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
	}
}
