/*
 * Gathers the values of one LDAP setting in a single object: a type code, an all-reset item,
 * server identity, search limits, the search base and attribute, SSL use with its certificate
 * check level, two port numbers, authentication methods, referral use, and the login name,
 * password and domain. Most members are DefineItem values; three are nested setting objects. Each
 * property only stores and returns its field, with no validation and no link between members. The
 * constructor assigns nothing, so each member reads as its type's default until set.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LdapSettingNS
{
    /// <summary>
    /// LDAP複合情報
    /// </summary>
    public class LdapData
    {
        /// <summary>LDAP複合種別コード</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;
        /// <summary>LDAP設定値全リセット</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_AllReset;
        /// <summary>LDAPサーバーID</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ServerID;
        /// <summary>LDAPサーバー名</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ServerName;
        /// <summary>ディレクトリー情報検索結果数</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_SearchResult;
        /// <summary>ディレクトリー情報パターンマッチ時間</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_TimeOut;
        /// <summary>初期検索情報</summary>
        private InitSearchSetting m_InitSearchSetting;
        /// <summary>属性情報検索情報</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_SearchAttribute;
        /// <summary>接続情報</summary>
        private ConnectionData m_ConnectionData;
        /// <summary>検索ベース</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_SearchBase;
        /// <summary>SSL利用</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_UseSsl;
        /// <summary>証明書検証レベル設定</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertificateVerificationLevelSettingNS.CertificateVerificationLevelSetting m_CertificateVerificationLevelSetting;
        /// <summary>ポート番号</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_PortNo;
        /// <summary>sslポート番号</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_SslPortNo;
        /// <summary>認証方式</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_AuthenticationMethod;
        /// <summary>サーバー認証方式</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ServerAuthenticationMethod;
        /// <summary>参照リンクの使用</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ReferralSetting;
        /// <summary>ログイン名</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_LoginName;
        /// <summary>パスワード</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Password;
        /// <summary>ドメイン名</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_DomainName;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LdapData() { }

        /// <summary>
        /// LDAP複合種別コード
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            // ThisItem carries the composite type code; this class does not inspect it to decide
            // which other members apply.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// LDAP設定値全リセット
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem AllReset
        {
            // Setting AllReset runs no code here and clears no other member; any reset effect
            // depends on how a reader treats this item.
            get { return m_AllReset; }
            set { m_AllReset = value; }
        }
        /// <summary>
        /// LDAPサーバーID
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ServerID
        {
            // ServerID and ServerName are kept apart; nothing here keeps them pointing at the same
            // server.
            get { return m_ServerID; }
            set { m_ServerID = value; }
        }
        /// <summary>
        /// LDAPサーバー名
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ServerName
        {
            get { return m_ServerName; }
            set { m_ServerName = value; }
        }
        /// <summary>
        /// ディレクトリー情報検索結果数
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem SearchResult
        {
            // No count limit is enforced; the getter returns whatever item was last stored.
            get { return m_SearchResult; }
            set { m_SearchResult = value; }
        }
        /// <summary>
        /// ディレクトリー情報パターンマッチ時間
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem TimeOut
        {
            // This class applies no unit or range to the time value.
            get { return m_TimeOut; }
            set { m_TimeOut = value; }
        }
        /// <summary>
        /// 初期検索情報
        /// </summary>
        public InitSearchSetting InitSearchSetting
        {
            // Returns the stored nested object as is; if it was never set it is the type's
            // default, which is null for a class, so readers reaching into its members must check
            // first.
            get { return m_InitSearchSetting; }
            set { m_InitSearchSetting = value; }
        }
        /// <summary>
        /// 属性情報検索情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem SearchAttribute
        {
            // Held as one DefineItem; this class adds no splitting or parsing of attribute names.
            get { return m_SearchAttribute; }
            set { m_SearchAttribute = value; }
        }
        /// <summary>
        /// 接続情報
        /// </summary>
        public ConnectionData ConnectionData
        {
            // ConnectionData is a nested object rather than flat items, so assigning a new one
            // replaces all of its contents at once.
            get { return m_ConnectionData; }
            set { m_ConnectionData = value; }
        }
        /// <summary>
        /// 検索ベース
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem SearchBase
        {
            // The search base is stored unparsed, with no syntax check here.
            get { return m_SearchBase; }
            set { m_SearchBase = value; }
        }
        /// <summary>
        /// SSL利用
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem UseSsl
        {
            // UseSsl does not switch between PortNo and SslPortNo inside this class; both stay
            // stored whatever UseSsl holds.
            get { return m_UseSsl; }
            set { m_UseSsl = value; }
        }
        /// <summary>
        /// 証明書検証レベル設定
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertificateVerificationLevelSettingNS.CertificateVerificationLevelSetting CertificateVerificationLevelSetting
        {
            // The certificate check level is a nested object kept apart from UseSsl; it is stored
            // even when UseSsl is not set.
            get { return m_CertificateVerificationLevelSetting; }
            set { m_CertificateVerificationLevelSetting = value; }
        }
        /// <summary>
        /// ポート番号
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem PortNo
        {
            // PortNo has no range check here; a value outside 0 to 65535 passes through unchanged.
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }
        /// <summary>
        /// sslポート番号
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem SslPortNo
        {
            // SslPortNo is likewise unchecked and independent of PortNo, so the two may hold the
            // same value.
            get { return m_SslPortNo; }
            set { m_SslPortNo = value; }
        }
        /// <summary>
        /// 認証方式
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem AuthenticationMethod
        {
            // AuthenticationMethod and ServerAuthenticationMethod are separate items, and neither
            // is checked against the other or against the login fields.
            get { return m_AuthenticationMethod; }
            set { m_AuthenticationMethod = value; }
        }
        /// <summary>
        /// サーバー認証方式
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ServerAuthenticationMethod
        {
            get { return m_ServerAuthenticationMethod; }
            set { m_ServerAuthenticationMethod = value; }
        }
        /// <summary>
        /// 参照リンクの使用
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ReferralSetting
        {
            // Referral use is only stored as an item; this class follows no referrals.
            get { return m_ReferralSetting; }
            set { m_ReferralSetting = value; }
        }
        /// <summary>
        /// ログイン名
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem LoginName
        {
            // Login name, password and domain are three independent items; this class requires
            // none of them, so any may be left at its default.
            get { return m_LoginName; }
            set { m_LoginName = value; }
        }
        /// <summary>
        /// パスワード
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Password
        {
            // The password item is returned exactly as stored; this class neither hides nor
            // transforms it.
            get { return m_Password; }
            set { m_Password = value; }
        }
        /// <summary>
        /// ドメイン名
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem DomainName
        {
            // Like every other property here, DomainName may be read before it is set, and then it
            // yields the default.
            get { return m_DomainName; }
            set { m_DomainName = value; }
        }
    }
}
