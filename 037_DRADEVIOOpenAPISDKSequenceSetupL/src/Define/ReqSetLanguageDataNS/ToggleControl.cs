/*
 * Holds the element's own DefineItem and two name items, one for the true button and one for the
 * false button of a toggle. All three are null until set and are only stored and returned by the
 * properties.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
	/// <summary>
	/// ToggleControlクラス
	/// </summary>
	public class ToggleControl
	{
		/// <summary>言語データ設定要求のXML定義のメンバ変数(ToggleControlの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>言語データ設定要求のXML定義のメンバ変数(TrueButtonName)※</summary>
		private DefineItem m_TrueButtonName;
		/// <summary>言語データ設定要求のXML定義のメンバ変数(FalseButtonName)※</summary>
		private DefineItem m_FalseButtonName;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ToggleControl()
		{
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(ToggleControlの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(TrueButtonName)※
		/// </summary>
		public DefineItem TrueButtonName
		{
			// The true and false names live in separate fields, so assigning one leaves the other
			// null or unchanged.
			get { return m_TrueButtonName; }
			set { m_TrueButtonName = value; }
		}
		/// <summary>
		/// 言語データ設定要求のXML定義のプロパティ(FalseButtonName)※
		/// </summary>
		public DefineItem FalseButtonName
		{
			get { return m_FalseButtonName; }
			set { m_FalseButtonName = value; }
		}
	}
}
