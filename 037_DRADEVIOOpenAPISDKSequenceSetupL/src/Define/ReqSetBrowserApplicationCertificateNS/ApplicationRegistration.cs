/*
 * Holds the reduced application registration used by the browser application certificate request
 * definition, with DefineItems for the element itself, ID and No only. Its fields are null after
 * construction. Because it shares this namespace, ReqSetBrowserApplicationCertificate resolves
 * ApplicationRegistration to this class.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// ブラウザアプリケーション証明書設定要求のXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS
{
	/// <summary>
	/// ApplicationRegistrationクラス
	/// </summary>
	public class ApplicationRegistration
	{
		/// <summary>ブラウザアプリケーション証明書設定要求のXML定義のメンバ変数(ApplicationRegistrationの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>ブラウザアプリケーション証明書設定要求のXML定義のメンバ変数(ID)</summary>
		private DefineItem m_ID;
		/// <summary>ブラウザアプリケーション証明書設定要求のXML定義のメンバ変数(No)</summary>
		private DefineItem m_No;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ApplicationRegistration()
		{
		}
		/// <summary>
		/// ブラウザアプリケーション証明書設定要求のXML定義のプロパティ(ApplicationRegistrationの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// ブラウザアプリケーション証明書設定要求のXML定義のプロパティ(ID)
		/// </summary>
		public DefineItem ID
		{
			// ID and No are independent items with no check tying them together.
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// ブラウザアプリケーション証明書設定要求のXML定義のプロパティ(No)
		/// </summary>
		public DefineItem No
		{
			get { return m_No; }
			set { m_No = value; }
		}
	}
}
