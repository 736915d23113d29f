using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
	/// <summary>
	/// CustomSettingクラス
	/// </summary>
	public class CustomSetting
	{
		/// <summary>自身のアイテム定義</summary>
		private DefineItem m_ThisItem = null;
		/// <summary>ID</summary>
		private DefineItem m_ID = null;
		/// <summary>Name</summary>
		private DefineItem m_Name = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CustomSetting()
		{
		}

		/// <summary>
		/// 自身のアイテム定義
		/// </summary>
		public DefineItem ThisItem
		{
			// This CustomSetting is the ReqSetLanguageDataNS type, not
			// Common.CustomSettingNS.CustomSetting, which SetApplication uses. The imports decide
			// which one a file means.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// ID
		/// </summary>
		public DefineItem ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// Name
		/// </summary>
		public DefineItem Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
	}

	/// <summary>
	/// Authenticationクラス
	/// </summary>
	public class Authentication
	{
		/// <summary>自身のアイテム定義</summary>
		private DefineItem m_ThisItem = null;
		/// <summary>Title</summary>
		private DefineItem m_Title = null;
		/// <summary>CustomSetting</summary>
		private CustomSetting m_CustomSetting = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Authentication()
		{
		}

		/// <summary>
		/// 自身のアイテム定義
		/// </summary>
		public DefineItem ThisItem
		{
			// Authentication holds one CustomSetting, not a list. Each level starts null, so
			// reaching Authentication.CustomSetting.ID needs two null checks.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// Title
		/// </summary>
		public DefineItem Title
		{
			get { return m_Title; }
			set { m_Title = value; }
		}
		/// <summary>
		/// CustomSetting
		/// </summary>
		public CustomSetting CustomSetting
		{
			get { return m_CustomSetting; }
			set { m_CustomSetting = value; }
		}
	}
}
