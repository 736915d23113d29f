/*
 * Holds the element's own DefineItem and an AuthKey item for the browser application certificate
 * request, both null until set. It is a separate type from the OperatorInfo in
 * ReqSetDeviceSettingNS, which has the same two members.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS
{
	/// <summary>
	/// OperatorInfoクラス
	/// </summary>
	public class OperatorInfo
	{
		/// <summary>ブラウザアプリケーション証明書設定要求のXML定義のメンバ変数(OperatorInfoの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>ブラウザアプリケーション証明書設定要求のXML定義のメンバ変数(AuthKey)</summary>
		private DefineItem m_AuthKey;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public OperatorInfo()
		{
		}
		/// <summary>
		/// ブラウザアプリケーション証明書設定要求のXML定義のプロパティ(OperatorInfoの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// ブラウザアプリケーション証明書設定要求のXML定義のプロパティ(AuthKey)
		/// </summary>
		public DefineItem AuthKey
		{
			get { return m_AuthKey; }
			set { m_AuthKey = value; }
		}
	}
}
