using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// カスタムコントロール設定要求のXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomControlNS
{
	/// <summary>
	/// OperatorInfoクラス
	/// </summary>
	public class OperatorInfo
	{
		/// <summary>カスタムコントロール設定要求のXML定義のメンバ変数(OperatorInfoの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>カスタムコントロール設定要求のXML定義のメンバ変数(AuthKey)</summary>
		private DefineItem m_AuthKey;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public OperatorInfo()
		{
		}
		/// <summary>
		/// カスタムコントロール設定要求のXML定義のプロパティ(OperatorInfoの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			// This OperatorInfo lives in ReqSetCustomControlNS. It is a different type from the
			// same-named class in ReqSetBrowserApplicationCertificateNS.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// カスタムコントロール設定要求のXML定義のプロパティ(AuthKey)
		/// </summary>
		public DefineItem AuthKey
		{
			// The setter applies no check to AuthKey and keeps whatever item is assigned.
			get { return m_AuthKey; }
			set { m_AuthKey = value; }
		}
	}
}
