/*
 * Carries the operator information for a browser certificate list request: its own DefineItem and
 * an authentication key DefineItem, both null until set through plain properties.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS
{
	/// <summary>
	/// 操作者情報クラス
	/// </summary>
	public class OperatorInfo
	{
        /// <summary>自身のアイテム定義</summary>
        private DefineItem m_ThisItem = null;
        /// <summary>認証キー</summary>
        private DefineItem m_AuthKey = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public OperatorInfo()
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
		/// 認証キー
		/// </summary>
		public DefineItem AuthKey
		{
			// The setter stores the reference it is given; nothing here checks the key.
			get { return m_AuthKey; }
			set { m_AuthKey = value; }
		}
	}
}
