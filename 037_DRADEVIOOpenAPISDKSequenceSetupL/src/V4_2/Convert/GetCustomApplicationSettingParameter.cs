/*
 * Converts an AppReqExtGetCustomApplicationSetting request into a new
 * ReqGetCustomApplicationSetting. It builds a mapping table in the constructor, and ToReqSdkIF
 * passes that table, the input and an empty output to CopyValue.CopyTo before returning the
 * output. The instance holds only that table and never changes it after construction, so repeated
 * calls on one object do not affect each other.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
	//----------------------------------------------------------------------
	// パラメータ変換クラス
	// メッセージ書式設定インターフェイス : GetCustomApplicationSetting.xsd
	// リクエスト１インターフェイス : ReqGetCustomApplicationSetting.xsd
	//----------------------------------------------------------------------
	class GetCustomApplicationSettingParameter
	{
		string[,] ReqParameterTable;

		/// <summary>
		/// The table has one row, pairing "AppReqExtGetCustomApplicationSetting.Kind" with
		/// "ReqGetCustomApplicationSetting.Kind". Adding another member pair means raising the
		/// first dimension of [1, 2] to match, or the array initializer does not compile.
		/// </summary>
		public GetCustomApplicationSettingParameter()
		{
			//変換対照テーブル
			ReqParameterTable = new string[1, 2]{
			{ "AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind" }
			};
		}

		//----------------------------------------------------------------------
		//ReqGetCustomApplicationSetting１コマンド
		//----------------------------------------------------------------------
		/// <summary>
		/// Copy入力パラメータ：外部アプリケーション →　Sdk
		/// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting output;
			output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting();
			//
			CopyValue copy = new CopyValue();
			copy.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
	}
}
