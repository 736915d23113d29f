/*
 * Groups the element's own DefineItem with a nested PrimarySetting and SecondarySetting. All three
 * fields are explicitly set to null and the constructor leaves them so. Each getter returns null
 * until its setter is called, so code walking into PrimarySetting or SecondarySetting must assign
 * them or check for null first.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
	/// <summary>
	/// OpenAPIProtocolSetting情報のHPSLの情報クラス
	/// </summary>
	public class OpenAPIProtocolSetting
	{
        /// <summary>自身のアイテム定義</summary>
        private DefineItem m_ThisItem = null;
        /// <summary>プライマリ情報</summary>
        private PrimarySetting m_PrimarySetting = null;
        /// <summary>セカンダリ情報</summary>
        private SecondarySetting m_SecondarySetting = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public OpenAPIProtocolSetting()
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
		/// プライマリ情報
		/// </summary>
		public PrimarySetting PrimarySetting
		{
			get { return m_PrimarySetting; }
			set { m_PrimarySetting = value; }
		}
		/// <summary>
		/// セカンダリ情報
		/// </summary>
		public SecondarySetting SecondarySetting
		{
			get { return m_SecondarySetting; }
			set { m_SecondarySetting = value; }
		}
	}
}
