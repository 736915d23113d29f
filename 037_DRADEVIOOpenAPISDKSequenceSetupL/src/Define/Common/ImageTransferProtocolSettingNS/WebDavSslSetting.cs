using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// WebDavSslSettingクラス
    /// </summary>
    public class WebDavSslSetting
    {
        /// <summary>
        /// This
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// Enable
        /// </summary>
        private DefineItem m_Enable = null;

        /// <summary>
        /// プロパティ ThisItem
        /// このクラス情報
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            // Only two items are held, this one and Enable, and both are null until set.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ Enable
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem Enable
        {
            // The setter keeps whatever it gets, null included, with no check.
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
