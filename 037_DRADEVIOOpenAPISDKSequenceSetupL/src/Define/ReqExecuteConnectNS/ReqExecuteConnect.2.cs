using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS
{
	/// <summary>
	/// 実行状態通知設定クラス
	/// </summary>
	public class NotifyExecutionStatus
	{
		/// <summary>自身のアイテム定義</summary>
		private DefineItem m_ThisItem = null;
		/// <summary>実行状態通知設定</summary>
		private DefineItem m_NotificationSetting = null;
		/// <summary>アドレス情報</summary>
		private Addressinformation m_Addressinformation = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public NotifyExecutionStatus()
		{
		}

		/// <summary>
		/// 自身のアイテム定義
		/// </summary>
		public DefineItem ThisItem
		{
			// All members start null. Addressinformation is a nested object, so reading its
			// contents needs a null check beyond this class.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// 実行状態通知設定
		/// </summary>
		public DefineItem NotificationSetting
		{
			get { return m_NotificationSetting; }
			set { m_NotificationSetting = value; }
		}
		/// <summary>
		/// アドレス情報
		/// </summary>
		public Addressinformation Addressinformation
		{
		   get { return m_Addressinformation; }
		   set { m_Addressinformation = value; }
		}
	}

	/// <summary>
	/// アプリケーションサーバ設定適用クラス
	/// </summary>
	public class ApplicationServerTesting
	{
		/// <summary>自身のアイテム定義</summary>
		private DefineItem m_ThisItem = null;
		/// <summary>プライマリ設定</summary>
		private DefineItem m_PrimaryAddress = null;
		/// <summary>セカンダリ設定</summary>
		private DefineItem m_SecondaryAddress = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ApplicationServerTesting()
		{
		}

		/// <summary>
		/// 自身のアイテム定義
		/// </summary>
		public DefineItem ThisItem
		{
			// PrimaryAddress and SecondaryAddress are independent items, and either may be null
			// while the other is set.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// プライマリ設定
		/// </summary>
		public DefineItem PrimaryAddress
		{
			get { return m_PrimaryAddress; }
			set { m_PrimaryAddress = value; }
		}
		/// <summary>
		/// セカンダリ設定
		/// </summary>
		public DefineItem SecondaryAddress
		{
			get { return m_SecondaryAddress; }
			set { m_SecondaryAddress = value; }
		}
	}

	/// <summary>
	/// アプリケーション登録クラス
	/// </summary>
	public class ApplicationRegistration
	{
		/// <summary>自身のアイテム定義</summary>
		private DefineItem m_ThisItem = null;
		/// <summary>アプリケーションNo</summary>
		private DefineItem m_No = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ApplicationRegistration()
		{
		}

		/// <summary>
		/// 自身のアイテム定義
		/// </summary>
		public DefineItem ThisItem
		{
			// This ApplicationRegistration carries only No. It is a different type from the one in
			// ResGetApplicationListNS, which also holds Name, FunctionVersion,
			// GeneralBrowserDetail and EntryShortCut. The namespace in scope decides which one a
			// file uses.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// アプリケーションNo
		/// </summary>
		public DefineItem No
		{
			get { return m_No; }
			set { m_No = value; }
		}
	}
}
