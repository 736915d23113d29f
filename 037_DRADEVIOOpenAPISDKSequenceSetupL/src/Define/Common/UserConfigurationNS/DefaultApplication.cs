/*
 * Stores three DefineItem references, the object's own item, Enable and ChangeDefaultApplication,
 * each null until assigned through a plain property. Nothing links the two settings, so callers
 * read and write them independently.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UserConfigurationNS
{
	/// <summary>
	/// ユーザー設定情報のHPSLの情報クラス
	/// </summary>
	public class DefaultApplication
	{
        /// <summary>自身のアイテム定義</summary>
        private DefineItem m_ThisItem = null;
        /// <summary>Enable</summary>
        private DefineItem m_Enable = null;
        /// <summary>ChangeDefaultApplication</summary>
        private DefineItem m_ChangeDefaultApplication = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public DefaultApplication()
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
		/// Enable
		/// </summary>
		public DefineItem Enable
		{
			// No check ties Enable to ChangeDefaultApplication; either may be set without the
			// other.
			get { return m_Enable; }
			set { m_Enable = value; }
		}
		/// <summary>
		/// ChangeDefaultApplication
		/// </summary>
		public DefineItem ChangeDefaultApplication
		{
			// Returns null when unset.
			get { return m_ChangeDefaultApplication; }
			set { m_ChangeDefaultApplication = value; }
		}
	}
}
