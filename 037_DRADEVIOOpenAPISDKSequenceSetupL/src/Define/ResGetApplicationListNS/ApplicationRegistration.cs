/*
 * Describes one registered application: its own DefineItem; its name, number and shortcut entry as
 * DefineItems; and two nested objects for the supported function version and launch-screen browser
 * details. Every field starts null and the properties only store and return references, so a
 * partly filled object is possible and readers should check each member. No member is derived from
 * another.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetApplicationListNS
{
	/// <summary>
	/// アプリケーション登録状態クラス
	/// </summary>
	public class ApplicationRegistration
	{
		/// <summary>自身のアイテム定義</summary>
		private DefineItem m_ThisItem = null;
		/// <summary>アプリケーション名</summary>
		private DefineItem m_Name = null;
		/// <summary>アプリケーションNo</summary>
		private DefineItem m_No = null;
		/// <summary>対応ファンクションVersion</summary>
		private FunctionVersion m_FunctionVersion = null;
		/// <summary>ローンチ画面設定</summary>
		private GeneralBrowserDetail m_GeneralBrowserDetail = null;
		/// <summary>起動短縮</summary>
		private DefineItem m_EntryShortCut = null;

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
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// アプリケーション名
		/// </summary>
		public DefineItem Name
		{
			// Name and No are separate DefineItems; nothing here keeps them consistent with each
			// other.
			get { return m_Name; }
			set { m_Name = value; }
		}
		/// <summary>
		/// アプリケーションNo
		/// </summary>
		public DefineItem No
		{
			get { return m_No; }
			set { m_No = value; }
		}
		/// <summary>
		/// 対応ファンクションVersion
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}
		/// <summary>
		/// ローンチ画面設定
		/// </summary>
		public GeneralBrowserDetail GeneralBrowserDetail
		{
			// Nested object, null when no launch-screen setting has been assigned.
			get { return m_GeneralBrowserDetail; }
			set { m_GeneralBrowserDetail = value; }
		}
		/// <summary>
		/// 起動短縮
		/// </summary>
		public DefineItem EntryShortCut
		{
			// Returns null if the shortcut entry was never assigned.
			get { return m_EntryShortCut; }
			set { m_EntryShortCut = value; }
		}
	}
}
