/*
 * Groups per-color-mode account definitions for scanning: one ScanTypeAccount each for FullColor,
 * Black and GrayScale, plus a DefineItem for the element itself. All four fields start null since
 * the constructor is empty. The three color entries are independent, and none is derived from
 * another.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanTypeAccountNS;

/// <summary>
/// スキャンタイプごとのアカウント情報のXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanColorTypeAccountNS
{
	/// <summary>
	/// ScanColorTypeAccountクラス
	/// </summary>
	public class ScanColorTypeAccount
	{
		/// <summary>スキャンタイプごとのアカウント情報のXML定義のメンバ変数(ScanColorTypeAccountの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>スキャンタイプごとのアカウント情報のXML定義のメンバ変数(FullColor)</summary>
		private ScanTypeAccount m_FullColor;
		/// <summary>スキャンタイプごとのアカウント情報のXML定義のメンバ変数(Black)</summary>
		private ScanTypeAccount m_Black;
		/// <summary>スキャンタイプごとのアカウント情報のXML定義のメンバ変数(GrayScale)</summary>
		private ScanTypeAccount m_GrayScale;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScanColorTypeAccount()
		{
		}
		/// <summary>
		/// スキャンタイプごとのアカウント情報のXML定義のプロパティ(ScanColorTypeAccountの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// スキャンタイプごとのアカウント情報のXML定義のプロパティ(FullColor)
		/// </summary>
		public ScanTypeAccount FullColor
		{
			// Each color mode has its own slot, so assigning FullColor leaves Black and GrayScale
			// unchanged.
			get { return m_FullColor; }
			set { m_FullColor = value; }
		}
		/// <summary>
		/// スキャンタイプごとのアカウント情報のXML定義のプロパティ(Black)
		/// </summary>
		public ScanTypeAccount Black
		{
			// Black is read and written with no check against the other two color entries.
			get { return m_Black; }
			set { m_Black = value; }
		}
		/// <summary>
		/// スキャンタイプごとのアカウント情報のXML定義のプロパティ(GrayScale)
		/// </summary>
		public ScanTypeAccount GrayScale
		{
			// Reads null until set, which is also the state right after construction.
			get { return m_GrayScale; }
			set { m_GrayScale = value; }
		}
	}
}
