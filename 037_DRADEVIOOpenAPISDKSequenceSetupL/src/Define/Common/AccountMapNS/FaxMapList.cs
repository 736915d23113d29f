using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// 代行宛先のXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapNS
{
	/// <summary>
	/// FaxMapListクラス
	/// </summary>
	public class FaxMapList
	{
		/// <summary>代行宛先のXML定義のメンバ変数(FaxMapListの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>代行宛先のXML定義のメンバ変数(ArraySize)</summary>
		private DefineItem m_ArraySize;
		/// <summary>代行宛先のXML定義のメンバ変数(FaxMap)※</summary>
		private FaxMap m_FaxMap;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FaxMapList()
		{
		}
		/// <summary>
		/// 代行宛先のXML定義のプロパティ(FaxMapListの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// 代行宛先のXML定義のプロパティ(ArraySize)
		/// </summary>
		public DefineItem ArraySize
		{
			// ArraySize is an item of its own, held beside the single FaxMap member.
			get { return m_ArraySize; }
			set { m_ArraySize = value; }
		}
		/// <summary>
		/// 代行宛先のXML定義のプロパティ(FaxMap)※
		/// </summary>
		public FaxMap FaxMap
		{
			// Only one FaxMap definition exists, not an array. It describes the repeated element.
			get { return m_FaxMap; }
			set { m_FaxMap = value; }
		}
	}
}
