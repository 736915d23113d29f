using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// コントロールのXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
	/// <summary>
	/// TextControlクラス
	/// </summary>
	public class TextControl
	{
		/// <summary>コントロールのXML定義のメンバ変数(TextControlの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>コントロールのXML定義のメンバ変数(Value)</summary>
		private DefineItem m_Value;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TextControl()
		{
		}
		/// <summary>
		/// コントロールのXML定義のプロパティ(TextControlの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// コントロールのXML定義のプロパティ(Value)
		/// </summary>
		public DefineItem Value
		{
			// Value is stored as given, with no check in the setter.
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
