/*
 * Maps an AppReqExtSetCertificate input onto a freshly created ReqSetCertificate through
 * CopyValue.CopyTo, using a sixteen-row table of paired member paths. Unlike an instance-based
 * converter, it exposes one static method and has no state. The table is a local array rebuilt on
 * each call, and the output and the CopyValue object are created inside that same call. Concurrent
 * or repeated calls therefore share nothing.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
	//----------------------------------------------------------------------
	// パラメータ変換クラス
	// メッセージ書式設定インターフェイス : SetCertificate.xsd
	// リクエスト１インターフェイス : ReqSetCertificate.xsd
	//----------------------------------------------------------------------
	class SetCertificateParameter
	{
		/// <summary>
		/// Being private, this constructor stops code outside the class from creating instances,
		/// which leaves the static ToReqSdkIF as the only entry point.
		/// </summary>
		private SetCertificateParameter()
		{
		}
		//----------------------------------------------------------------------
		//ReqSetCertificate１コマンド
		//----------------------------------------------------------------------
		/// <summary>
		/// Copy入力パラメータ：外部アプリケーション →　Sdk
		/// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS.ReqSetCertificate
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate input)
		{
			// Sixteen rows, each pairing an AppReqExtSetCertificate member path with the
			// ReqSetCertificate member of the same name, for example
			// "AppReqExtSetCertificate.CertificateID" with "ReqSetCertificate.CertificateID". The
			// size [16, 2] must equal the initializer's row count, so adding a mapping means
			// raising 16 to 17. Because the array is local, an edit takes effect on the next call
			// with no cached copy to update.
			string[,] parameterTable = new string[16, 2]{
			    { "AppReqExtSetCertificate.CertificationSettingType", "ReqSetCertificate.CertificationSettingType" },
			    { "AppReqExtSetCertificate.CertificateDetail", "ReqSetCertificate.CertificateDetail" },
			    { "AppReqExtSetCertificate.StartDate", "ReqSetCertificate.StartDate" },
			    { "AppReqExtSetCertificate.ValidityPeriod", "ReqSetCertificate.ValidityPeriod" },
			    { "AppReqExtSetCertificate.EncryptionStrengthType", "ReqSetCertificate.EncryptionStrengthType" },
			    { "AppReqExtSetCertificate.SecurityModeType", "ReqSetCertificate.SecurityModeType" },
			    { "AppReqExtSetCertificate.FileName", "ReqSetCertificate.FileName" },
			    { "AppReqExtSetCertificate.theSignedForm", "ReqSetCertificate.theSignedForm" },
			    { "AppReqExtSetCertificate.CertificateID", "ReqSetCertificate.CertificateID" },
			    { "AppReqExtSetCertificate.EncryptionKeyType", "ReqSetCertificate.EncryptionKeyType" },
			    { "AppReqExtSetCertificate.CertificateType", "ReqSetCertificate.CertificateType" },
			    { "AppReqExtSetCertificate.ExternalCertificateType", "ReqSetCertificate.ExternalCertificateType" },
			    { "AppReqExtSetCertificate.Password", "ReqSetCertificate.Password" },
			    { "AppReqExtSetCertificate.ProtocolSetting", "ReqSetCertificate.ProtocolSetting" },
			    { "AppReqExtSetCertificate.SmimeSetting", "ReqSetCertificate.SmimeSetting" },
			    { "AppReqExtSetCertificate.CertificateCreateID", "ReqSetCertificate.CertificateCreateID" }
			};
			//
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS.ReqSetCertificate output;
            output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS.ReqSetCertificate();
			CopyValue copy = new CopyValue();
			// This is the only step that puts data into the output, since the method creates it
			// empty just before and returns it straight after.
			copy.CopyTo(false, parameterTable, input, output);
			return output;
		}
	}
}
