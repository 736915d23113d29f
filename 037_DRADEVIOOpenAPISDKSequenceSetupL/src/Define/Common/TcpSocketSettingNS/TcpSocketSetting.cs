/*
 * Carries one TCP socket settings group as five CheckData.DefineItem references: a parent item and
 * four leaf items. Values pass in and out unchanged, and no property reads or changes another.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.TcpSocketSettingNS
{
    /// <summary>
    /// TCP/ソケット設定情報
    /// </summary>
    public class TcpSocketSetting
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_Enable;
        private CheckData.DefineItem m_UseSsl;
        private CheckData.DefineItem m_PortNo;
        private CheckData.DefineItem m_SslPortNo;

        /// <summary>
        /// 無し
        /// </summary>
        public TcpSocketSetting()
        {
            // All five references start null, so an unset item reads back as null.
            m_ThisItem = null;
            m_Enable = null;
            m_UseSsl = null;
            m_PortNo = null;
            m_SslPortNo = null;
        }

        /// <summary>
        /// 親カテゴリ項目情報
        /// </summary>
        public CheckData.DefineItem ThisItem
        {
            //*< Canonical GET
            get { return m_ThisItem; }
            //*< Canonical SET
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// 有効にするかどうか
        /// </summary>
        public CheckData.DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// SSL暗号化通信を使用するかどうか
        /// </summary>
        public CheckData.DefineItem UseSsl
        {
            // The getter and setter only move the reference. Nothing here ties this item to PortNo
            // or SslPortNo.
            get { return m_UseSsl; }
            set { m_UseSsl = value; }
        }

        /// <summary>
        /// ポート番号
        /// </summary>
        public CheckData.DefineItem PortNo
        {
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }

        /// <summary>
        /// SSLポート番号
        /// </summary>
        public CheckData.DefineItem SslPortNo
        {
            // This is stored separately from PortNo, so the two can hold different items, or
            // either can stay null.
            get { return m_SslPortNo; }
            set { m_SslPortNo = value; }
        }
    }
}
