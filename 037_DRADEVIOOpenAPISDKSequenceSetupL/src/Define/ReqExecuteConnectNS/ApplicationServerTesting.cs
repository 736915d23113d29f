/*
 * Pairs the element's own DefineItem with primary and secondary address items. All three start
 * null and are only stored and returned; the class itself does no checking on them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS
{
	/// <summary>
	/// アプリケーションサーバ設定適用クラス
	/// </summary>
	public class ApplicationServerTesting
	{
		/// <summary>自身のアイテム定義</summary>
		private DefineItem m_ThisItem = null;
		/// <summary>プライマリ設定</summary>
		private DefineItem m_PrimaryAddress = null;
		/// <summary>セカンダリ設定</summary>
		private DefineItem m_SecondaryAddress = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ApplicationServerTesting()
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
		/// プライマリ設定
		/// </summary>
		public DefineItem PrimaryAddress
		{
			// The primary and secondary items are independent fields, so setting one never fills
			// the other.
			get { return m_PrimaryAddress; }
			set { m_PrimaryAddress = value; }
		}
		/// <summary>
		/// セカンダリ設定
		/// </summary>
		public DefineItem SecondaryAddress
		{
			get { return m_SecondaryAddress; }
			set { m_SecondaryAddress = value; }
		}
	}
}
