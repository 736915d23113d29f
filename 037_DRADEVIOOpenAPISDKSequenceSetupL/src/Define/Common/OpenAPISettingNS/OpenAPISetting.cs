/*
 * Holds one group of settings as a tree. ThisItem stands for the group itself, PortNo, SslPortNo
 * and UseSsl are DefineItem leaves, and the remaining members are nested setting objects for
 * client certificate requests, certificate verification level, authentication, proxy,
 * SpecifiedApplicationMode and single sign-on. Each property only stores or returns its backing
 * field, with no validation, defaulting or derived value. A caller builds the tree by assigning
 * each member, and later code reads the same values back. Members that are never assigned keep
 * their type's default value, so readers must allow for that.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertificateVerificationLevelSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SingleSignOnSettingNS;

#region REQ_DEFINENAMESPACE

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenAPISettingNS
{
    /// <summary>
    /// No constructor is declared, so the compiler-supplied parameterless one leaves every field at
    /// its default until a setter runs.
    /// </summary>
    public class OpenAPISetting
    {
        /// <summary>
        /// 本体情報
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// ポート番号
        /// </summary>
        private DefineItem m_PortNo;
        /// <summary>
        /// SSLポート番号
        /// </summary>
        private DefineItem m_SslPortNo;
        /// <summary>
        /// SSL
        /// </summary>
        private DefineItem m_UseSsl;
        /// <summary>
        /// クライアント証明書要求
        /// </summary>
        private ClientCertificateRequest m_ClientCertificateRequest;
        /// <summary>
        /// 証明書参照確認レベル
        /// </summary>
        private CertificateVerificationLevelSetting m_CertificateVerificationLevelSetting;
        /// <summary>
        /// 認証
        /// </summary>
        private Authentication m_Authentication;
        /// <summary>
        /// プロキシ設定
        /// </summary>
        private ProxySetting m_ProxySetting;
        /// <summary>        
        /// 機器制御対象アプリ限定
        /// </summary>
        private SpecifiedApplicationMode m_SpecifiedApplicationMode;
        /// <summary>
        /// シングルサインオン設定
        /// </summary>
        private SingleSignOnSetting m_SingleSignOnSetting;

        /// <summary>
        /// 本体情報
        /// </summary>
        public DefineItem ThisItem
        {
            // Setters throughout accept any value, null included, and getters return exactly what
            // was last stored. No setter depends on another, so members can be filled in any
            // order.
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }
        /// <summary>
        /// ポート番号
        /// </summary>
        public DefineItem PortNo
        {
            set { m_PortNo = value; }
            get { return m_PortNo; }
        }
        /// <summary>
        /// SSLポート番号
        /// </summary>
        public DefineItem SslPortNo
        {
            set { m_SslPortNo = value; }
            get { return m_SslPortNo; }
        }
        /// <summary>
        /// SSL
        /// </summary>
        public DefineItem UseSsl
        {
            set { m_UseSsl = value; }
            get { return m_UseSsl; }
        }
        /// <summary>
        /// クライアント証明書要求
        /// </summary>
        public ClientCertificateRequest ClientCertificateRequest
        {
            set { m_ClientCertificateRequest = value; }
            get { return m_ClientCertificateRequest; }
        }
        /// <summary>
        /// 証明書参照確認レベル
        /// </summary>
        public CertificateVerificationLevelSetting CertificateVerificationLevelSetting
        {
            // CertificateVerificationLevelSetting and SingleSignOnSetting resolve through the
            // sibling namespaces imported above, so moving those types means updating the using
            // directives.
            set { m_CertificateVerificationLevelSetting = value; }
            get { return m_CertificateVerificationLevelSetting; }
        }
        /// <summary>
        /// 認証
        /// </summary>
        public Authentication Authentication
        {
            set { m_Authentication = value; }
            get { return m_Authentication; }
        }
        /// <summary>
        /// プロキシ設定
        /// </summary>
        public ProxySetting ProxySetting
        {
            set { m_ProxySetting = value; }
            get { return m_ProxySetting; }
        }
        /// <summary>
        /// 機器制御対象アプリ限定
        /// </summary>
        public SpecifiedApplicationMode SpecifiedApplicationMode
        {
            set { m_SpecifiedApplicationMode = value; }
            get { return m_SpecifiedApplicationMode; }
        }
        /// <summary>
        /// シングルサインオン設定
        /// </summary>
        public SingleSignOnSetting SingleSignOnSetting
        {
            set { m_SingleSignOnSetting = value; }
            get { return m_SingleSignOnSetting; }
        }
    }
}
#endregion
