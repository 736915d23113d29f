using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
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
