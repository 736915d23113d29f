using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.InitialBrowserSettingNS
{
	/// <summary>
	/// 起動時ブラウザの設定について定義します。
	/// </summary>
	public class InitialBrowserSetting
	{
		/// <summary>
		/// 機能項目の存在を定義します。
		/// このプロパティにより、対象となる機能項目の使用の有無を定義します。
		/// </summary>
		private DefineItem m_ThisItem;
		/// <summary>
		/// Cookieの消去について定義します。
		/// </summary>
		private DefineItem m_DeleteCookie;
		/// <summary>
		/// 認証情報の消去について定義します。
		/// </summary>
		private DefineItem m_DeletionOfAuthenticationInformation;
		/// <summary>
		/// ホームページ設定について定義します。
		/// </summary>
		private DefineItem m_HomePage;
		/// <summary>
		/// 起動ページ設定について定義します。
		/// </summary>
		private DefineItem m_Startup;

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public InitialBrowserSetting()
		{
		}

		/// <summary>
		/// 機能項目の存在を定義します。
		/// このプロパティにより、対象となる機能項目の使用の有無を定義します。
		/// </summary>
		/// <value></value>
		public DefineItem ThisItem
		{
			// None of the five items are validated or linked to one another. Setting DeleteCookie
			// or HomePage does not set ThisItem, and each item stays at its default until
			// assigned.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}

		/// <summary>
		/// Cookieの消去について定義します。
		/// </summary>
		/// <value></value>
		public DefineItem DeleteCookie
		{
			get { return m_DeleteCookie; }
			set { m_DeleteCookie = value; }
		}

		/// <summary>
		/// 認証情報の消去について定義します。
		/// </summary>
		/// <value></value>
		public DefineItem DeletionOfAuthenticationInformation
		{
			get { return m_DeletionOfAuthenticationInformation; }
			set { m_DeletionOfAuthenticationInformation = value; }
		}

		/// <summary>
		/// ホームページ設定について定義します。
		/// </summary>
		/// <value></value>
		public DefineItem HomePage
		{
			// There are no XML attributes, so XmlSerializer would write each public property under
			// its own name. Renaming HomePage or Startup would change the element name.
			get { return m_HomePage; }
			set { m_HomePage = value; }
		}

		/// <summary>
		/// 起動ページ設定について定義します。
		/// </summary>
		/// <value></value>
		public DefineItem Startup
		{
			get { return m_Startup; }
			set { m_Startup = value; }
		}
	}
}
