/*
 * Request object that gathers thirty-four optional settings groups, one per field, under a single
 * parent item. It does no work of its own. Callers build whichever group objects they need, assign
 * them through the setters, and leave the rest null; readers fetch them back through the getters.
 * The using directives bring in the group types' namespaces. Types with no matching directive,
 * such as HttpSetting and FtpSetting, resolve through the enclosing namespaces or one of the
 * imported ones. No property reads or changes another, so the order of assignment does not matter.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.TcpSocketSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LdapSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebDAVSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AirPrintSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenAPISettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.TcpIpSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetWareSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SmbSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AppleTalkSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.BonjourSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetworkFaxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebServiceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.BmlinksSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetworkDetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IWSSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PowerSaveSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ThinPrintSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MopriaSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.BrowserSecuritySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.InitialBrowserSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS
{
    /// <summary>
    ///  帳票IF_統一リモートパネルカスタマイズ_リモート設定系共通_リモート設定系リモート設定反映処理REQ
    /// </summary>
    public class ReqSetRemoteSetup
    {
        /// <summary>
        /// Parent category item of the request. It is a CheckData.DefineItem, while every other
        /// field holds a whole group object.
        /// </summary>
        private CheckData.DefineItem m_ThisItem;
        /// <summary>
        /// From here on, each field holds a complete group, so a caller sets a section by assigning
        /// one object rather than item by item.
        /// </summary>
        private TcpSocketSetting m_TcpSocketSetting;
        private LdapSetting m_LdapSetting;
        private WebDAVSetting m_WebDAVSetting;
        private AirPrintSetting m_AirPrintSetting;
        private HttpSetting m_HttpSetting;
        private FtpSetting m_FtpSetting;
        private CertDeviceSetting m_CertDeviceSetting;
        private AuthenticationPrintSetting m_AuthenticationPrintSetting;
        private PrintWithoutAuthSetting m_PrintWithoutAuthSetting;
        /// <summary>
        /// Apart from ThisItem, this is the only field whose name differs from its type's name: it
        /// holds a FunctionLimitation under the name PublicUserFunctionLimitationSetting.
        /// </summary>
        private FunctionLimitation m_PublicUserFunctionLimitationSetting;
        private SoundSetting m_SoundSetting;
        private OpenAPISetting m_OpenAPISetting;
        private DateTimeSetting m_DateTimeSetting;
        private SystemAutoResetSetting m_SystemAutoResetSetting;
        private ImageLogTransferSetting m_ImageLogTransferSetting;
        private TcpIpSetting m_TcpIpSetting;
        private NetWareSetting m_NetWareSetting;
        private SmbSetting m_SmbSetting;
        private AppleTalkSetting m_AppleTalkSetting;
        private BonjourSetting m_BonjourSetting;
        private NetworkFaxSetting m_NetworkFaxSetting;
        private WebServiceSetting m_WebServiceSetting;
        private BmlinksSetting m_BmlinksSetting;
        private NetworkDetailSetting m_NetworkDetailSetting;
        /// <summary>
        /// WebBrowserSetting and WebBrowserEnableSetting are separate fields of separate types, so
        /// a caller can set one group and leave the other null.
        /// </summary>
        private WebBrowserSetting m_WebBrowserSetting;
        private WebBrowserEnableSetting m_WebBrowserEnableSetting;
        private IWSSetting m_IWSSetting;
        private BalanceShortageWarningDisplaySetting m_BalanceShortageWarningDisplaySetting;
        private PowerSaveSetting m_PowerSaveSetting;
        private PreviewSetting m_PreviewSetting;
        private ThinPrintSetting m_ThinPrintSetting;
        private MopriaSetting m_MopriaSetting;
        private BrowserSecuritySetting m_BrowserSecuritySetting;
        /// <summary>
        /// This is the last of the thirty-four groups. The field list, the constructor, and the
        /// property list all follow the same order, which helps when checking that a new member was
        /// added in all three places.
        /// </summary>
        private InitialBrowserSetting m_InitialBrowserSetting;

        /// <summary>
        /// 無し
        /// </summary>
        public ReqSetRemoteSetup()
        {
            // A new request holds no groups at all. Each of the thirty-five references is set to
            // null, so a reader must test every property before use. A null group means nothing
            // was assigned to it, or null was assigned.
            m_ThisItem = null;
            m_TcpSocketSetting = null;
            m_LdapSetting = null;
            m_WebDAVSetting = null;
            m_AirPrintSetting = null;
            m_HttpSetting = null;
            m_FtpSetting = null;
            m_CertDeviceSetting = null;
            m_AuthenticationPrintSetting = null;
            m_PrintWithoutAuthSetting = null;
            m_PublicUserFunctionLimitationSetting = null;
            m_SoundSetting = null;
            m_OpenAPISetting = null;
            m_DateTimeSetting = null;
            m_SystemAutoResetSetting = null;
            m_ImageLogTransferSetting = null;
            m_TcpIpSetting = null;
            m_NetWareSetting = null;
            m_SmbSetting = null;
            m_AppleTalkSetting = null;
            m_BonjourSetting = null;
            m_NetworkFaxSetting = null;
            m_WebServiceSetting = null;
            m_BmlinksSetting = null;
            m_NetworkDetailSetting = null;
            m_WebBrowserSetting = null;
            m_WebBrowserEnableSetting = null;
            m_IWSSetting = null;
            m_BalanceShortageWarningDisplaySetting = null;
            m_PowerSaveSetting = null;
            m_PreviewSetting = null;
            m_ThinPrintSetting = null;
            m_MopriaSetting = null;
            m_BrowserSecuritySetting = null;
            // Keeping one line per field here, in field order, lets the constructor be checked
            // against the field list at a glance.
            m_InitialBrowserSetting = null;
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
        /// TCP/ソケット設定情報
        /// </summary>
        public TcpSocketSetting TcpSocketSetting
        {
            //*< Canonical GET
            get { return m_TcpSocketSetting; }
            //*< Canonical SET
            set { m_TcpSocketSetting = value; }
        }

        /// <summary>
        /// LDAP設定情報
        /// </summary>
        public LdapSetting LdapSetting
        {
            //*< Canonical GET
            get { return m_LdapSetting; }
            //*< Canonical SET
            set { m_LdapSetting = value; }
        }

        /// <summary>
        /// WebDAV設定情報
        /// </summary>
        public WebDAVSetting WebDAVSetting
        {
            //*< Canonical GET
            get { return m_WebDAVSetting; }
            //*< Canonical SET
            set { m_WebDAVSetting = value; }
        }

        /// <summary>
        /// AirPrint設定情報
        /// </summary>
        public AirPrintSetting AirPrintSetting
        {
            // From here on, the accessors drop the Canonical markers. Every property still only
            // returns or stores its field, with no checks.
            get { return m_AirPrintSetting; }
            set { m_AirPrintSetting = value; }
        }

        /// <summary>
        /// HTTP設定情報
        /// </summary>
        public HttpSetting HttpSetting
        {
            // Assigning a group stores the caller's reference, so the caller and this request
            // share that object afterward. Changing it later changes what this request carries.
            get { return m_HttpSetting; }
            set { m_HttpSetting = value; }
        }

        /// <summary>
        /// FTP設定情報
        /// </summary>
        public FtpSetting FtpSetting
        {
            get { return m_FtpSetting; }
            // Null is accepted and turns this section back into an unset one.
            set { m_FtpSetting = value; }
        }

        /// <summary>
        /// 認証デバイス設定情報
        /// </summary>
        public CertDeviceSetting CertDeviceSetting
        {
            //*< Canonical GET
            get { return m_CertDeviceSetting; }
            //*< Canonical SET
            set { m_CertDeviceSetting = value; }
        }

        /// <summary>
        /// 認証プリント設定情報
        /// </summary>
        public AuthenticationPrintSetting AuthenticationPrintSetting
        {
            // The authentication print group and the print-without-authentication group are
            // separate fields, so each can be set without the other.
            get { return m_AuthenticationPrintSetting; }
            set { m_AuthenticationPrintSetting = value; }
        }

        /// <summary>
        /// 認証無しプリント設定情報
        /// </summary>
        public PrintWithoutAuthSetting PrintWithoutAuthSetting
        {
            get { return m_PrintWithoutAuthSetting; }
            set { m_PrintWithoutAuthSetting = value; }
        }

        /// <summary>
        /// 公共ユーザー機能制限設定情報
        /// </summary>
        public FunctionLimitation PublicUserFunctionLimitationSetting
        {
            // Read and write this member by the name PublicUserFunctionLimitationSetting; the type
            // name FunctionLimitation is not its member name.
            get { return m_PublicUserFunctionLimitationSetting; }
            set { m_PublicUserFunctionLimitationSetting = value; }
        }

        /// <summary>
        /// 音設定情報
        /// </summary>
        public SoundSetting SoundSetting
        {
            get { return m_SoundSetting; }
            set { m_SoundSetting = value; }
        }

        /// <summary>
        /// OPEN API設定設定情報
        /// </summary>
        public OpenAPISetting OpenAPISetting
        {
            // Stored like the others: one group reference, with no check on its contents.
            get { return m_OpenAPISetting; }
            set { m_OpenAPISetting = value; }
        }

        /// <summary>
        /// 日時設定情報
        /// </summary>
        public DateTimeSetting DateTimeSetting
        {
            // The getter returns exactly what was last assigned, or null. It does not create an
            // empty group on demand.
            get { return m_DateTimeSetting; }
            set { m_DateTimeSetting = value; }
        }

        /// <summary>
        /// システム自動リセット設定情報
        /// </summary>
        public SystemAutoResetSetting SystemAutoResetSetting
        {
            // Like every group here, this one is optional: the class allows it to stay null.
            get { return m_SystemAutoResetSetting; }
            set { m_SystemAutoResetSetting = value; }
        }

        /// <summary>
        /// イメージログ転送設定情報
        /// </summary>
        public ImageLogTransferSetting ImageLogTransferSetting
        {
            // Assigning a new group replaces the old reference. The old object itself is not
            // touched or cleared.
            get { return m_ImageLogTransferSetting; }
            set { m_ImageLogTransferSetting = value; }
        }

        /// <summary>
        /// TCP/IP設定情報
        /// </summary>
        public TcpIpSetting TcpIpSetting
        {
            // TcpIpSetting and TcpSocketSetting are distinct fields of distinct types, so setting
            // one leaves the other untouched.
            get { return m_TcpIpSetting; }
            set { m_TcpIpSetting = value; }
        }

        /// <summary>
        /// NetWare設定情報
        /// </summary>
        public NetWareSetting NetWareSetting
        {
            get { return m_NetWareSetting; }
            set { m_NetWareSetting = value; }
        }

        /// <summary>
        /// SMB設定情報
        /// </summary>
        public SmbSetting SmbSetting
        {
            // The NetWare, SMB, AppleTalk and Bonjour groups around here are each a separate
            // reference, with no state shared between them.
            get { return m_SmbSetting; }
            set { m_SmbSetting = value; }
        }

        /// <summary>
        /// AppleTalk設定情報
        /// </summary>
        public AppleTalkSetting AppleTalkSetting
        {
            get { return m_AppleTalkSetting; }
            set { m_AppleTalkSetting = value; }
        }

        /// <summary>
        /// Bonjour設定情報
        /// </summary>
        public BonjourSetting BonjourSetting
        {
            get { return m_BonjourSetting; }
            set { m_BonjourSetting = value; }
        }

        /// <summary>
        /// ネットワークFAX設定情報
        /// </summary>
        public NetworkFaxSetting NetworkFaxSetting
        {
            // Returns the stored reference without copying, so edits made through the returned
            // object reach this request.
            get { return m_NetworkFaxSetting; }
            set { m_NetworkFaxSetting = value; }
        }

        /// <summary>
        /// Web Service設定情報
        /// </summary>
        public WebServiceSetting WebServiceSetting
        {
            get { return m_WebServiceSetting; }
            set { m_WebServiceSetting = value; }
        }

        /// <summary>
        /// Web Service/BMLinks設定情報
        /// </summary>
        public BmlinksSetting BmlinksSetting
        {
            // Stored independently of WebServiceSetting; assigning one does not touch the other.
            get { return m_BmlinksSetting; }
            set { m_BmlinksSetting = value; }
        }

        /// <summary>
        /// ネットワーク詳細設定情報
        /// </summary>
        public NetworkDetailSetting NetworkDetailSetting
        {
            get { return m_NetworkDetailSetting; }
            set { m_NetworkDetailSetting = value; }
        }

        /// <summary>
        /// Webブラウザ設定情報
        /// </summary>
        public WebBrowserSetting WebBrowserSetting
        {
            // The getter gives back the same reference the setter took, or null.
            get { return m_WebBrowserSetting; }
            set { m_WebBrowserSetting = value; }
        }

        /// <summary>
        /// Webブラウザ有効・ホーム画面ブックマーク登録禁止設定
        /// </summary>
        public WebBrowserEnableSetting WebBrowserEnableSetting
        {
            // Kept apart from WebBrowserSetting above, so either group can be set while the other
            // stays null.
            get { return m_WebBrowserEnableSetting; }
            set { m_WebBrowserEnableSetting = value; }
        }

        /// <summary>
        /// IWS設定情報
        /// </summary>
        public IWSSetting IWSSetting
        {
            // PreviewSetting further down is a separate field from this one, and each is set on
            // its own.
            get { return m_IWSSetting; }
            set { m_IWSSetting = value; }
        }

        /// <summary>
        /// 残量不足警告表示設定情報
        /// </summary>
        public BalanceShortageWarningDisplaySetting BalanceShortageWarningDisplaySetting
        {
            get { return m_BalanceShortageWarningDisplaySetting; }
            set { m_BalanceShortageWarningDisplaySetting = value; }
        }

        /// <summary>
        /// パワーセーブ復帰設定情報
        /// </summary>
        public PowerSaveSetting PowerSaveSetting
        {
            // A plain accessor pair. Setting it twice keeps only the last reference.
            get { return m_PowerSaveSetting; }
            set { m_PowerSaveSetting = value; }
        }

        /// <summary>
        /// 印刷プレビュー(IWS)制御設定情報
        /// </summary>
        public PreviewSetting PreviewSetting
        {
            get { return m_PreviewSetting; }
            set { m_PreviewSetting = value; }
        }

        /// <summary>
        /// ThinPrint設定情報
        /// </summary>
        public ThinPrintSetting ThinPrintSetting
        {
            // The ThinPrint and Mopria groups follow the same pattern: they are stored and
            // returned as given, and stay null until assigned.
            get { return m_ThinPrintSetting; }
            set { m_ThinPrintSetting = value; }
        }

        /// <summary>
        /// Mopria設定情報
        /// </summary>
        public MopriaSetting MopriaSetting
        {
            get { return m_MopriaSetting; }
            set { m_MopriaSetting = value; }
        }

        /// <summary>
        /// ブラウザセキュリティー設定情報
        /// </summary>
        public BrowserSecuritySetting BrowserSecuritySetting
        {
            // BrowserSecuritySetting and InitialBrowserSetting below are two more separate
            // browser-related groups, each set and read on its own.
            get { return m_BrowserSecuritySetting; }
            set { m_BrowserSecuritySetting = value; }
        }

        /// <summary>
        /// ブラウザ初期化設定情報
        /// </summary>
        public InitialBrowserSetting InitialBrowserSetting
        {
            // This is the last accessor. Like all the others it holds no logic, so this class
            // itself validates none of the groups.
            get { return m_InitialBrowserSetting; }
            set { m_InitialBrowserSetting = value; }
        }

    }
}
