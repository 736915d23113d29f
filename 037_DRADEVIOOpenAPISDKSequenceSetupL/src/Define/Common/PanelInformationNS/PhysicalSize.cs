using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// パネル情報のXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PanelInformationNS
{
	/// <summary>
	/// PhysicalSizeクラス
	/// </summary>
	public class PhysicalSize
	{
		/// <summary>パネル情報のXML定義のメンバ変数(PhysicalSizeの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>パネル情報のXML定義のメンバ変数(X)</summary>
		private DefineItem m_X;
		/// <summary>パネル情報のXML定義のメンバ変数(Y)</summary>
		private DefineItem m_Y;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PhysicalSize()
		{
		}
		/// <summary>
		/// パネル情報のXML定義のプロパティ(PhysicalSizeの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// パネル情報のXML定義のプロパティ(X)
		/// </summary>
		public DefineItem X
		{
			// X and Y are separate items with no check in their setters. Nothing here ties one to
			// the other.
			get { return m_X; }
			set { m_X = value; }
		}
		/// <summary>
		/// パネル情報のXML定義のプロパティ(Y)
		/// </summary>
		public DefineItem Y
		{
			get { return m_Y; }
			set { m_Y = value; }
		}
	}
}
