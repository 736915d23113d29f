/*
 * Converts an AppReqExtSetBrowserApplicationCertificate request into a new
 * ReqSetBrowserApplicationCertificate. It does this through CopyValue.CopyTo, driven by a four-row
 * table that pairs member paths of the two types. The constructor builds the table once. Each
 * ToReqSdkIF call then creates an empty output and a new CopyValue, passes the table, input and
 * output, and returns the output, so calls share only the unchanging table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
	//----------------------------------------------------------------------
	// パラメータ変換クラス
	// メッセージ書式設定インターフェイス : SetBrowserApplicationCertificate.xsd
	// リクエスト１インターフェイス : ReqSetBrowserApplicationCertificate.xsd
	//----------------------------------------------------------------------
	class SetBrowserApplicationCertificateParameter
	{
		/// <summary>
		/// Rows run in declaration order. For example, row 1 pairs
		/// "AppReqExtSetBrowserApplicationCertificate.Password" with
		/// "ReqSetBrowserApplicationCertificate.Password".
		/// </summary>
		string[,] ReqParameterTable;

		/// <summary>
		/// The declared size [4, 2] has to match the initializer. Adding a fifth mapping means
		/// changing 4 to 5, otherwise the compiler rejects the array.
		/// </summary>
		public SetBrowserApplicationCertificateParameter()
		{
			//変換対照テーブル
			ReqParameterTable = new string[4, 2]{
			{ "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration" },
			{ "AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password" },
			{ "AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName" },
			{ "AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm" }
			};
		}

		//----------------------------------------------------------------------
		//ReqSetBrowserApplicationCertificate１コマンド
		//----------------------------------------------------------------------
		/// <summary>
		/// Copy入力パラメータ：外部アプリケーション →　Sdk
		/// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate output;
			output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate();
			//
			CopyValue copy = new CopyValue();
			// CopyTo receives the table exactly as built, so any member missing from it is not
			// named in the copy and is left as the new output was created.
			copy.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
	}
}
