/*
 * Holds the reply to deleting a browser certificate: the object's own DefineItem, the supported
 * function version and the execution result, all null until filled. The properties store
 * references without checks, so a reader must test FunctionVersion and Result for null before
 * using them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResDeleteBrowserCertificateNS
{
    /// <summary>
    /// FD証明書の削除で返却するデータクラス
    /// </summary>
	public class ResDeleteBrowserCertificate
	{
		/// <summary>自身のアイテム定義</summary>
		private DefineItem m_ThisItem = null;
		/// <summary>対応ファンクションVersion</summary>
		private FunctionVersion m_FunctionVersion = null;
		/// <summary>実行結果</summary>
		private Result m_Result = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ResDeleteBrowserCertificate()
		{
		}

		/// <summary>
		/// 自身のアイテム定義
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// 対応ファンクションVersion
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}
		/// <summary>
		/// 実行結果
		/// </summary>
		public Result Result
		{
			// Null until set; the constructor assigns nothing.
			get { return m_Result; }
			set { m_Result = value; }
		}
	}
}
