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
}
