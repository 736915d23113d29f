/*
 * Groups the certificate-check options under one parent item. Each option is held as its own typed
 * object rather than as a CheckData.DefineItem. The class only stores and returns references
 * through plain properties; it validates nothing and imposes no order between them.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertificateVerificationLevelSettingNS
{
    /// <summary>
    /// 認証方法毎の証明書検証レベル設定変更情報
    /// </summary>
    public class CertificateVerificationLevelSetting
    {
        /// <summary>
        /// Parent category item. The five option objects below sit beside it as separate fields.
        /// </summary>
        private CheckData.DefineItem m_ThisItem;
        private ExpirationDate m_ExpirationDate;
        private CN m_CN;
        private KeyUsage m_KeyUsage;
        private Chain m_Chain;
        private ExpirationDateConfirmation m_ExpirationDateConfirmation;

        /// <summary>
        /// 無し
        /// </summary>
        public CertificateVerificationLevelSetting()
        {
            // All six fields start null, so an option that was never set reads back as null, not
            // as an empty object.
            m_ThisItem = null;
            m_ExpirationDate = null;
            m_CN = null;
            m_KeyUsage = null;
            m_Chain = null;
            m_ExpirationDateConfirmation = null;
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
        /// 有効期限
        /// </summary>
        public ExpirationDate ExpirationDate
        {
            get { return m_ExpirationDate; }
            set { m_ExpirationDate = value; }
        }

        /// <summary>
        /// 共通名
        /// </summary>
        public CN CN
        {
            get { return m_CN; }
            set { m_CN = value; }
        }

        /// <summary>
        /// 鍵用途
        /// </summary>
        public KeyUsage KeyUsage
        {
            get { return m_KeyUsage; }
            set { m_KeyUsage = value; }
        }

        /// <summary>
        /// 証明書チェーン
        /// </summary>
        public Chain Chain
        {
            // The getter returns the same reference the setter was given, so edits through it
            // reach this object.
            get { return m_Chain; }
            set { m_Chain = value; }
        }

        /// <summary>
        /// 有効確認期限切れ証明書を許可
        /// </summary>
        public ExpirationDateConfirmation ExpirationDateConfirmation
        {
            // Assigning null clears this option again.
            get { return m_ExpirationDateConfirmation; }
            set { m_ExpirationDateConfirmation = value; }
        }
    }
}
