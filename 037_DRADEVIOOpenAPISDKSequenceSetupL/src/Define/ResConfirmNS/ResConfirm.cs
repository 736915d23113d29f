/*
 * Represents the confirm message XML definition. It holds a DefineItem for the element itself, a
 * Result from the common ResultNS namespace, and an Item DefineItem for the specified item. Fields
 * start null, and the properties only store and return them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

/// <summary>
/// コンフォームメッセージのXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResConfirmNS
{
	/// <summary>
	/// ResConfirmクラス
	/// </summary>
	public class ResConfirm
	{
		/// <summary>コンフォームメッセージのXML定義のメンバ変数(ResConfirmの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>コンフォームメッセージのXML定義のメンバ変数(Result)</summary>
		private Result m_Result;
		/// <summary>コンフォームメッセージのXML定義のメンバ変数(指定項目のアイテム)※</summary>
		private DefineItem m_Item;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ResConfirm()
		{
		}
		/// <summary>
		/// コンフォームメッセージのXML定義のプロパティ(ResConfirmの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// コンフォームメッセージのXML定義のプロパティ(Result)
		/// </summary>
		public Result Result
		{
			get { return m_Result; }
			set { m_Result = value; }
		}
		/// <summary>
		/// コンフォームメッセージのXML定義のプロパティ(指定項目のアイテム)※
		/// </summary>
		public DefineItem Item
		{
			// Item is a single DefineItem, so one ResConfirm refers to at most one specified item.
			get { return m_Item; }
			set { m_Item = value; }
		}
	}
}
