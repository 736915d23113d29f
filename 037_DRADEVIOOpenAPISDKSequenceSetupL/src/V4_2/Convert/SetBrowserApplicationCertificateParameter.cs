/*
 * Fills a new ReqSetBrowserApplicationCertificate from an
 * AppReqExtSetBrowserApplicationCertificate through CopyValue.CopyTo. It is steered by a four-row
 * table of paired member paths created once when the converter is constructed. ToReqSdkIF
 * allocates an empty output and a CopyValue on every call, passes them with the table and input,
 * and returns the output. The instance shares only its read-only table across calls.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
	//----------------------------------------------------------------------
	// パラメータ変換クラス
	// メッセージ書式設定インターフェイス : SetBrowserApplicationCertificate.xsd
	// リクエスト１インターフェイス : ReqSetBrowserApplicationCertificate.xsd
	//----------------------------------------------------------------------
	class SetBrowserApplicationCertificateParameter
	{
		string[,] ReqParameterTable;

		/// <summary>
		/// The four rows cover ApplicationRegistration, Password, FileName and theSignedForm, each
		/// mapped to the same member name on the output type. The declared [4, 2] must change
		/// whenever a row is added or removed.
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
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate output;
			output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate();
			//
			CopyValue copy = new CopyValue();
			// The output is returned straight after this call, so its content is whatever CopyTo
			// writes into the newly created object.
			copy.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
	}
}
