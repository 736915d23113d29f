using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// DetailSetting
    /// </summary>
    public class DetailSetting
    {
        /// <summary>
        /// ThisItem
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// Scan
        /// </summary>
        private Scan m_Scan = null;
        /// <summary>
        /// Authentication
        /// </summary>
        private Authentication m_Authentication = null;
        /// <summary>
        /// PullPrint
        /// </summary>
        private PullPrint m_PullPrint = null;
        /// <summary>
        /// BrowserLauncher
        /// </summary>
        private BrowserLauncher m_BrowserLauncher = null;
        /// <summary>
        /// GeneralBrowser
        /// </summary>
        private GeneralBrowser m_GeneralBrowser = null;
        /// <summary>
        /// BrowserInfo
        /// </summary>
        private BrowserInfo m_BrowserInfo = null;
        /// <summary>
        /// JobLog
        /// </summary>
        private JobLog m_JobLog = null;
        /// <summary>
        /// ApplicationProxySetting
        /// </summary>
        private ApplicationProxySetting m_ApplicationProxySetting = null;
        /// <summary>
        /// BrowserHardKeySettingクラス
        /// </summary>
        private BrowserHardKeySettingNS.BrowserHardKeySetting m_BrowserHardKeySetting = null;
        /// <summary>
        /// SingleSignOnSetting
        /// </summary>
        private SingleSignOnSetting m_SingleSignOnSetting = null;
        /// <summary>
        /// AuthenticationDeviceLoginInfoクラス
        /// </summary>
        private AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo m_AuthenticationDeviceLoginInfo = null;

        /// <summary>
        /// プロパティ ThisItem
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            // DetailSetting only holds references. No getter builds a default, so each of its
            // twelve members reads null until set.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ Scan
        /// 取得/設定可能
        /// Scanクラス
        /// </summary>
        public Scan Scan
        {
            // Scan here is a nested Scan object, not a DefineItem as in SupportFunction, so the
            // two names do not refer to the same thing.
            get { return m_Scan; }
            set { m_Scan = value; }
        }

        /// <summary>
        /// プロパティ Authentication
        /// 取得/設定可能
        /// Authenticationクラス
        /// </summary>
        public Authentication Authentication
        {
            // This Authentication is an object of type Authentication, while
            // AuthenticationFunction has a DefineItem of the same name.
            get { return m_Authentication; }
            set { m_Authentication = value; }
        }

        /// <summary>
        /// プロパティ PullPrint
        /// 取得/設定可能
        /// PullPrintクラス
        /// </summary>
        public PullPrint PullPrint
        {
            get { return m_PullPrint; }
            set { m_PullPrint = value; }
        }

        /// <summary>
        /// プロパティ BrowserLauncher
        /// 取得/設定可能
        /// BrowserLauncherクラス
        /// </summary>
        public BrowserLauncher BrowserLauncher
        {
            // BrowserLauncher, GeneralBrowser and BrowserInfo are separate objects, and setting
            // one does not fill the others.
            get { return m_BrowserLauncher; }
            set { m_BrowserLauncher = value; }
        }

        /// <summary>
        /// プロパティ GeneralBrowser
        /// 取得/設定可能
        /// GeneralBrowserクラス
        /// </summary>
        public GeneralBrowser GeneralBrowser
        {
            get { return m_GeneralBrowser; }
            set { m_GeneralBrowser = value; }
        }

        /// <summary>
        /// プロパティ BrowserInfo
        /// 取得/設定可能
        /// BrowserInfoクラス
        /// </summary>
        public BrowserInfo BrowserInfo
        {
            get { return m_BrowserInfo; }
            set { m_BrowserInfo = value; }
        }

        /// <summary>
        /// プロパティ JobLog
        /// 取得/設定可能
        /// JobLogクラス
        /// </summary>
        public JobLog JobLog
        {
            // JobLog is held as a nested object, and reading it gives the last value set or null.
            get { return m_JobLog; }
            set { m_JobLog = value; }
        }

        /// <summary>
        /// プロパティ ApplicationProxySetting
        /// 取得/設定可能
        /// ApplicationProxySettingクラス
        /// </summary>
        public ApplicationProxySetting ApplicationProxySetting
        {
            // ApplicationProxySetting is stored as given, and this class makes no check of its
            // content.
            get { return m_ApplicationProxySetting; }
            set { m_ApplicationProxySetting = value; }
        }

        /// <summary>
        /// プロパティ BrowserHardKeySetting
        /// 取得/設定可能
        /// BrowserHardKeySettingクラス
        /// </summary>
        public BrowserHardKeySettingNS.BrowserHardKeySetting BrowserHardKeySetting
        {
            // The type is reached through BrowserHardKeySettingNS, so renaming or moving that
            // namespace breaks this declaration.
            get { return m_BrowserHardKeySetting; }
            set { m_BrowserHardKeySetting = value; }
        }

        /// <summary>
        /// プロパティ SingleSignOnSetting
        /// 取得/設定可能
        /// SingleSignOnSetting
        /// </summary>
        public SingleSignOnSetting SingleSignOnSetting
        {
            get { return m_SingleSignOnSetting; }
            set { m_SingleSignOnSetting = value; }
        }

        /// <summary>
        /// プロパティ AuthenticationDeviceLoginInfo
        /// 取得/設定可能
        /// AuthenticationDeviceLoginInfoクラス
        /// </summary>
        public AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo AuthenticationDeviceLoginInfo
        {
            // This type is also named through its namespace, AuthenticationDeviceLoginInfoNS, and
            // it stays null until assigned like every member here.
            get { return m_AuthenticationDeviceLoginInfo; }
            set { m_AuthenticationDeviceLoginInfo = value; }
        }
    }
}
