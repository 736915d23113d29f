/*
 * Describes how a request is sent: port and timeout as DefineItems, an encryption switch, and
 * nested version, authentication and proxy objects. Ssl is the only field held as a plain bool
 * rather than a reference, so it defaults to false and can never be null, while every other field
 * starts null. All members are simple get/set pairs, so the object does no validation of its own.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceCommunicationSettingNS
{
	/// <summary>
	/// 送信設定情報のHPSLの情報クラス
	/// </summary>
	public class SendSetting
	{
        /// <summary>自身のアイテム定義</summary>
        private DefineItem m_ThisItem = null;
        /// <summary>Port</summary>
        private DefineItem m_Port = null;
        /// <summary>暗号化通信</summary>
        private bool m_Ssl = false;
        /// <summary>Timeout</summary>
        private DefineItem m_Timeout = null;
		/// <summary>バージョン情報</summary>
		private OpenAPIVersion m_OpenAPIVersion = null;
		/// <summary>認証情報</summary>
		private OpenAPIAuthentication m_OpenAPIAuthentication = null;
		/// <summary>プロキシ設定情報</summary>
		private ProxySetting m_ProxySetting = null;
		
        /// <summary>
        /// コンストラクタ
        /// </summary>
		public SendSetting()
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
		/// Port
		/// </summary>
		public DefineItem Port
		{
			// Port is held as a DefineItem, not a number; no range is enforced here.
			get { return m_Port; }
			set { m_Port = value; }
		}
		/// <summary>
		/// Ssl
		/// </summary>
		public bool Ssl
		{
			// Gives false when the flag is never set, since a bool cannot be null.
			get { return m_Ssl; }
			set { m_Ssl = value; }
		}
		/// <summary>
		/// Timeout
		/// </summary>
		public DefineItem Timeout
		{
			// No unit or limit for the timeout is checked here.
			get { return m_Timeout; }
			set { m_Timeout = value; }
		}
		/// <summary>
		/// バージョン情報
		/// </summary>
		public OpenAPIVersion OpenAPIVersion
		{
			// The version, authentication and proxy children are separate objects, each null until
			// assigned.
			get { return m_OpenAPIVersion; }
			set { m_OpenAPIVersion = value; }
		}
		/// <summary>
		/// 認証情報
		/// </summary>
		public OpenAPIAuthentication OpenAPIAuthentication
		{
			get { return m_OpenAPIAuthentication; }
			set { m_OpenAPIAuthentication = value; }
		}
		/// <summary>
		/// プロキシ設定情報
		/// </summary>
		public ProxySetting ProxySetting
		{
			// Returns null unless a proxy setting was assigned.
			get { return m_ProxySetting; }
			set { m_ProxySetting = value; }
		}
	}
}
