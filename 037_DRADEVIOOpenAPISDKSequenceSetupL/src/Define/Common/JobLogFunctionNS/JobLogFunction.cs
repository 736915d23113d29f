using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// ジョブログ抽出機能のXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.JobLogFunctionNS
{
	/// <summary>
	/// JobLogFunctionクラス
	/// </summary>
	public class JobLogFunction
	{
		/// <summary>ジョブログ抽出機能のXML定義のメンバ変数(JobLogFunctionの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>ジョブログ抽出機能のXML定義のメンバ変数(ObtainInfo)</summary>
		private ObtainInfo m_ObtainInfo;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobLogFunction()
		{
		}
		/// <summary>
		/// ジョブログ抽出機能のXML定義のプロパティ(JobLogFunctionの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// ジョブログ抽出機能のXML定義のプロパティ(ObtainInfo)
		/// </summary>
		public ObtainInfo ObtainInfo
		{
			// ObtainInfo is a nested definition and stays null until assigned.
			get { return m_ObtainInfo; }
			set { m_ObtainInfo = value; }
		}
	}
}
