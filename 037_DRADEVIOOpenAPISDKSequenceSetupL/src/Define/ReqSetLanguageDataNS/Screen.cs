/*
 * Models one screen of the language data setting request: four DefineItems for the element itself,
 * ID, Message and ShortMessage, plus nested LinkButtonList and Authentication objects, giving a
 * two-level tree under Screen. All six members are null after construction. The properties only
 * store and return references, so the object is filled by assigning the members one by one.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// 言語データ設定要求のXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
	/// <summary>
	/// Screenクラス
	/// </summary>
	public class Screen
	{
		/// <summary>言語データ設定要求のXML定義のメンバ変数(Screenの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>言語データ設定要求のXML定義のメンバ変数(ID)</summary>
		private DefineItem m_ID;
		/// <summary>言語データ設定要求のXML定義のメンバ変数(Message)</summary>
		private DefineItem m_Message;
		/// <summary>言語データ設定要求のXML定義のメンバ変数(ShortMessage)</summary>
		private DefineItem m_ShortMessage;
		/// <summary>言語データ設定要求のXML定義のメンバ変数(LinkButtonList)</summary>
		private LinkButtonList m_LinkButtonList;
		/// <summary>言語データ設定要求のXML定義のメンバ変数(Authentication)</summary>
		private Authentication m_Authentication;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Screen()
		{
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(Screenの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(ID)
		/// </summary>
		public DefineItem ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(Message)
		/// </summary>
		public DefineItem Message
		{
			// Message and ShortMessage are separate items; setting one leaves the other as it was.
			get { return m_Message; }
			set { m_Message = value; }
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(ShortMessage)
		/// </summary>
		public DefineItem ShortMessage
		{
			get { return m_ShortMessage; }
			set { m_ShortMessage = value; }
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(LinkButtonList)
		/// </summary>
		public LinkButtonList LinkButtonList
		{
			// LinkButtonList in turn holds ArraySize and a single LinkButton, so link buttons hang
			// two levels below Screen.
			get { return m_LinkButtonList; }
			set { m_LinkButtonList = value; }
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(Authentication)
		/// </summary>
		public Authentication Authentication
		{
			get { return m_Authentication; }
			set { m_Authentication = value; }
		}
	}
}
