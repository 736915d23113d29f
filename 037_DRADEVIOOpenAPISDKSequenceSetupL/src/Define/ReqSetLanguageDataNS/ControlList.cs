/*
 * Holds the element's own DefineItem, an ArraySize item and one nested Control object for the
 * language data setting request. The list is modelled as a single Control plus a size item rather
 * than an array, and all three start null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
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
			get { return m_ArraySize; }
			set { m_ArraySize = value; }
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(Control)※
		/// </summary>
		public Control Control
		{
			// CopyValue.AToB declines array values but walks a plain object like this one property
			// by property.
			get { return m_Control; }
			set { m_Control = value; }
		}
	}
}
