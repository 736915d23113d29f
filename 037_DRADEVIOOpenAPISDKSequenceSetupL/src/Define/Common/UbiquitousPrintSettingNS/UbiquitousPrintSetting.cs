/*
 * Groups the settings tree for ubiquitous printing: its own DefineItem plus four nested setting
 * objects for storage, client, group list and IPP authentication. The constructor creates none of
 * them, so every child is null until a converter or caller assigns it, and readers must check each
 * one before walking deeper. The accessors only store and return references.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UbiquitousPrintSettingNS
{
	/// <summary>
	/// ユビキタスプリント情報のHPSLの情報クラス
	/// </summary>
	public class UbiquitousPrintSetting
	{
        /// <summary>自身のアイテム定義</summary>
        private DefineItem m_ThisItem = null;
		/// <summary>プライマリ情報</summary>
		private StorageSetting m_StorageSetting = null;
		/// <summary>セカンダリ情報</summary>
		private ClientSetting m_ClientSetting = null;
		/// <summary>グループリスト情報</summary>
		private GroupSettingList m_GroupSettingList = null;
		/// <summary>Pull Printドキュメント確認時認証情報</summary>
		private IPPAuthSetting m_IPPAuthSetting = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public UbiquitousPrintSetting()
		{
		}

        /// <summary>
        /// 自身のアイテム定義
        /// </summary>
        public DefineItem ThisItem
		{
			// Null until assigned; the empty constructor sets nothing.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// プライマリ情報
		/// </summary>
		public StorageSetting StorageSetting
		{
			// Each of the four child properties is independent; setting one leaves the others
			// untouched.
			get { return m_StorageSetting; }
			set { m_StorageSetting = value; }
		}
		/// <summary>
		/// セカンダリ情報
		/// </summary>
		public ClientSetting ClientSetting
		{
			get { return m_ClientSetting; }
			set { m_ClientSetting = value; }
		}
		/// <summary>
		/// グループリスト情報
		/// </summary>
		public GroupSettingList GroupSettingList
		{
			get { return m_GroupSettingList; }
			set { m_GroupSettingList = value; }
		}
		/// <summary>
		/// Pull Printドキュメント確認時認証情報
		/// </summary>
		public IPPAuthSetting IPPAuthSetting
		{
			// Returns null unless a caller has set it; nothing derives it from the other children.
			get { return m_IPPAuthSetting; }
			set { m_IPPAuthSetting = value; }
		}
   }
}
