/*
 * Holds the element's own DefineItem and an application number item, both null after construction.
 * It differs from the ReqSetIconNS class of the same name, which pre-builds its items and adds an
 * ID.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS
{
	/// <summary>
	/// アプリケーション登録クラス
	/// </summary>
	public class ApplicationRegistration
	{
		/// <summary>自身のアイテム定義</summary>
		private DefineItem m_ThisItem = null;
		/// <summary>アプリケーションNo</summary>
		private DefineItem m_No = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ApplicationRegistration()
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
		/// アプリケーションNo
		/// </summary>
		public DefineItem No
		{
			get { return m_No; }
			set { m_No = value; }
		}
	}
}
