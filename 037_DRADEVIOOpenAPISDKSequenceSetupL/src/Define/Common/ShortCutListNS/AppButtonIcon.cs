/*
 * Holds the application button icon part of a shortcut list XML definition as two DefineItems, one
 * for the element itself and one for ShortCutIcon. Both are null after construction, and the
 * properties only store and return them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// ショートカットリストのXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS
{
	/// <summary>
	/// AppButtonIconクラス
	/// </summary>
	public class AppButtonIcon
	{
		/// <summary>ショートカットリストのXML定義のメンバ変数(AppButtonIconの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>ショートカットリストのXML定義のメンバ変数(ShortCutIcon)</summary>
		private DefineItem m_ShortCutIcon;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AppButtonIcon()
		{
		}
		/// <summary>
		/// ショートカットリストのXML定義のプロパティ(AppButtonIconの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// ショートカットリストのXML定義のプロパティ(ShortCutIcon)
		/// </summary>
		public DefineItem ShortCutIcon
		{
			// No validation happens on assignment.
			get { return m_ShortCutIcon; }
			set { m_ShortCutIcon = value; }
		}
	}
}
