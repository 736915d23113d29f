using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// フォールトのXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FaultNS
{
	/// <summary>
	/// detailクラス
	/// </summary>
	public class detail
	{
		/// <summary>フォールトのXML定義のメンバ変数(detailの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>フォールトのXML定義のメンバ変数(Result)※</summary>
		private FaultResult m_Result;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public detail()
		{
		}
		/// <summary>
		/// フォールトのXML定義のプロパティ(detailの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			// The class name is lower-case and has to be used exactly as written.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// フォールトのXML定義のプロパティ(Result)※
		/// </summary>
		public FaultResult Result
		{
			// Result here is FaultResult, not the shared Result type that ResConfirm uses.
			get { return m_Result; }
			set { m_Result = value; }
		}
	}
}
