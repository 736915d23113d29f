/*
 * Converts an AppReqExtSetConfigFile request into a new ReqSetConfigFile with CopyValue.CopyTo,
 * using a four-row table of paired paths built once in the constructor. Each ToReqSdkIF call
 * allocates an empty output and a CopyValue, passes them with the table and input, and returns the
 * output. The only state kept across calls is the table, which is never modified after
 * construction.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetConfigFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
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
		/// Four rows cover FunctionVersion, OperatorInfo, FileName and theSignedForm, each mapped
		/// to the output member of the same name. For example, row 2 pairs
		/// "AppReqExtSetConfigFile.FileName" with "ReqSetConfigFile.FileName". Changing the row
		/// count means updating the 4 in [4, 2].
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
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile input)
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
