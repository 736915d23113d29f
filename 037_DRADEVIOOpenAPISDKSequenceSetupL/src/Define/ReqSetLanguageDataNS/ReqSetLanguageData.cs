using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// 言語データ設定要求のXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
	/// <summary>
	/// ToggleControlクラス
	/// </summary>
	public class ToggleControl
	{
		/// <summary>言語データ設定要求のXML定義のメンバ変数(ToggleControlの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>言語データ設定要求のXML定義のメンバ変数(TrueButtonName)※</summary>
		private DefineItem m_TrueButtonName;
		/// <summary>言語データ設定要求のXML定義のメンバ変数(FalseButtonName)※</summary>
		private DefineItem m_FalseButtonName;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ToggleControl()
		{
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(ToggleControlの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			// Each setter stores whatever it is given, with no check. A toggle definition is
			// complete only once the caller has filled the items it needs.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(TrueButtonName)※
		/// </summary>
		public DefineItem TrueButtonName
		{
			// TrueButtonName and FalseButtonName are independent members, so either one can be set
			// while the other is left null.
			get { return m_TrueButtonName; }
			set { m_TrueButtonName = value; }
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(FalseButtonName)※
		/// </summary>
		public DefineItem FalseButtonName
		{
			get { return m_FalseButtonName; }
			set { m_FalseButtonName = value; }
		}
	}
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
			// Screen mixes plain items (ID, Message, ShortMessage) with nested definitions
			// (LinkButtonList, Authentication). Each nested one is null until assigned.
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
			// LinkButtonList and Authentication hold nested definition objects rather than a
			// DefineItem. A null here means that whole branch is absent.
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
	/// <summary>
	/// ControlListクラス
	/// </summary>
	public class ControlList
	{
		/// <summary>言語データ設定要求のXML定義のメンバ変数(ControlListの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>言語データ設定要求のXML定義のメンバ変数(ArraySize)※</summary>
		private DefineItem m_ArraySize;
		/// <summary>言語データ設定要求のXML定義のメンバ変数(Control)※</summary>
		private Control m_Control;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ControlList()
		{
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(ControlListの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(ArraySize)※
		/// </summary>
		public DefineItem ArraySize
		{
			// ArraySize is an item of its own. Nothing in this class ties its value to the Control
			// member next to it.
			get { return m_ArraySize; }
			set { m_ArraySize = value; }
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(Control)※
		/// </summary>
		public Control Control
		{
			// The list holds a single Control definition, not an array of them. The entry is
			// described once, however many the message carries.
			get { return m_Control; }
			set { m_Control = value; }
		}
	}
}
