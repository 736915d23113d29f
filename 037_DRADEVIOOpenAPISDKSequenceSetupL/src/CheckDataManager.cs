/*
 * Holds, for one message-setup version, the SDK request definitions for each supported
 * device-setup request, and hands them out through read-only properties. The base constructor
 * leaves every request field null. A version-specific subclass constructor then builds the
 * requests that version supports, as the V1_3 CheckData does from definition files. Callers read a
 * property after construction, and a request the subclass did not build comes back as null, so
 * callers must check before use. No property has a setter, so the set of requests is fixed once
 * the subclass constructor returns.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// CheckDllの基底クラス
    /// </summary>
    internal abstract class CheckDataManager
    {
        /// <summary>
        /// コンフォームXML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm m_ReqConfirm;
        /// <summary>
        /// アプリケーション登録XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration m_ReqApplicationRegistration;
        /// <summary>
        /// アプリケーション基本情報設定変更XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails m_ReqSetApplicationDetails;
        /// <summary>
        /// アプリケーション基本情報取得XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails m_ReqGetApplicationDetails;
        /// <summary>
        /// アプリケーション登録削除XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication m_ReqDeleteApplication;
        /// <summary>
        /// アイコン登録XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon m_ReqSetIcon;
        /// <summary>
        /// アイコン取得XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon m_ReqGetIcon;
        /// <summary>
        /// 言語リソース登録XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData m_ReqSetLanguageData;
        /// <summary>
        /// 言語リソース取得XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData m_ReqGetLanguageData;
        /// <summary>
        /// 言語リソース削除XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData m_ReqDeleteLanguageData;
        /// <summary>
        /// カスタムアプリケーション設定変更XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting m_ReqSetCustomApplicationSetting;
        /// <summary>
        /// カスタムアプリケーション設定取得XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting m_ReqGetCustomApplicationSetting;
        /// <summary>
        /// ID-ユーザーアカウント対応表取得XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqGetAccountMapNS.ReqGetAccountMap m_ReqGetAccountMap;
        /// <summary>
        /// ID-ユーザーアカウント対応表処理設定取得XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration m_ReqGetAccountMapConfiguration;
        /// <summary>
        /// 機器個別情報取得XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting m_ReqGetDeviceSetting;
        /// <summary>
        /// 電源OFF・再起動XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot m_ReqReboot;
        /// <summary>
        /// ID-ユーザーアカウント対応表登録XML(Account Mapping Sequence)
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap m_ReqSetAccountMap;
        /// <summary>
        /// ID-ユーザーアカウント対応表処理設定変更XML(Account Mapping Sequence)
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration m_ReqSetAccountMapConfiguration;
        /// <summary>
        /// 機器個別情報設定XML(Account Mapping Sequence)
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting m_ReqSetDeviceSetting;
        /// <summary>
        /// 認証連携先サーバー疎通確認実行XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqExecuteConnectNS.ReqExecuteConnect m_ReqExecuteConnect;
        /// <summary>
        /// 認証連携先サーバー疎通確認中断XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck m_ReqInterruptCommunicationCheck;
        /// <summary>
        /// ブラウザ証明書削除XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate m_ReqDeleteBrowserCertificate;
        /// <summary>
        /// ブラウザ証明書一覧取得XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList m_ReqGetBrowserCertificateList;
        /// <summary>
        /// ブラウザ証明書登録XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate m_ReqSetBrowserCertificate;
        /// <summary>
        /// ブラウザアプリケーションの証明書設定取得XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate m_ReqGetBrowserApplicationCertificate;
        /// <summary>
        /// ブラウザアプリケーションの証明書設定変更XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate m_ReqSetBrowserApplicationCertificate;
        /// <summary>
        /// アイコン削除XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqDeleteIconNS.ReqDeleteIcon m_ReqDeleteIcon;
        /// <summary>
        /// ディジタル証明書登録XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqSetCertificateNS.ReqSetCertificate m_ReqSetCertificate;
        /// <summary>
        /// リモートセットアップ設定変更XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqSetRemoteSetupNS.ReqSetRemoteSetup m_ReqSetRemoteSetup;
        /// <summary>
        /// ブラウザのリモートセットアップ設定変更XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup m_ReqSetRemoteBrowserSetup;
        /// <summary>
        /// 機器のConfigファイル更新XML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqSetConfigFileNS.ReqSetConfigFile m_ReqSetConfigFile;
        /// <summary>
        /// Browser画面アクティベートXML
        /// </summary>
        protected SequenceSetupLibrary.Define.ReqActivateBrowserNS.ReqActivateBrowser m_ReqActivateBrowser;

        /// <summary>
        /// Runs before any subclass constructor body, so a subclass starts with every request
        /// absent and assigns only what its version supports. C# already sets reference fields to
        /// null by default, so these assignments only make that starting state explicit. A field
        /// not named in this list is null at this point as well.
        /// </summary>
        public CheckDataManager()
        {
            m_ReqConfirm = null;
            m_ReqApplicationRegistration = null;
            m_ReqSetApplicationDetails = null;
            m_ReqGetApplicationDetails = null;
            m_ReqDeleteApplication = null;
            m_ReqSetIcon = null;
            m_ReqGetIcon = null;
            m_ReqSetLanguageData = null;
            m_ReqGetLanguageData = null;
            m_ReqDeleteLanguageData = null;
            m_ReqSetCustomApplicationSetting = null;
            m_ReqGetCustomApplicationSetting = null;
            m_ReqGetAccountMap = null;
            m_ReqGetAccountMapConfiguration = null;
            m_ReqGetDeviceSetting = null;
            m_ReqReboot = null;
            m_ReqSetAccountMap = null;
            m_ReqSetAccountMapConfiguration = null;
            m_ReqSetDeviceSetting = null;
            m_ReqDeleteBrowserCertificate = null;
            m_ReqGetBrowserCertificateList = null;
            m_ReqSetBrowserCertificate = null;
            m_ReqGetBrowserApplicationCertificate = null;
            m_ReqSetBrowserApplicationCertificate = null;
            m_ReqDeleteIcon = null;
            m_ReqExecuteConnect = null;
            m_ReqInterruptCommunicationCheck = null;
            m_ReqSetCertificate = null;
            m_ReqSetRemoteSetup = null;
            m_ReqSetConfigFile = null;
            m_ReqActivateBrowser = null;
        }

        /// <summary>
        /// コンフォームXML取得
        /// </summary>
        public SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm ReqConfirm
        {
            // Set by the V1_3 subclass from the filled confirm definition. It is null in any
            // subclass that does not assign it.
            get
            {
                return m_ReqConfirm;
            }
        }

        /// <summary>
        /// アプリケーション登録XML取得
        /// </summary>
        public SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration ReqApplicationRegistration
        {
            get
            {
                // In V1_3 this one request is built from three filled definition objects together:
                // application, application details and custom control.
                return m_ReqApplicationRegistration;
            }
        }

        /// <summary>
        /// アプリケーション基本情報設定変更XML取得
        /// </summary>
        public SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ReqSetApplicationDetails
        {
            get
            {
                // In V1_3 this is built from the same application-details and custom-control
                // instances as ReqApplicationRegistration, so both requests come from the same
                // definition data.
                return m_ReqSetApplicationDetails;
            }
        }

        /// <summary>
        /// アプリケーション基本情報取得XML取得
        /// </summary>
        public SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails ReqGetApplicationDetails
        {
            get
            {
                // In V1_3 this is filled by a GetApplicationDetailsParameter converter from its
                // own definition object, separate from the objects shared by the two requests
                // above.
                return m_ReqGetApplicationDetails;
            }
        }

        /// <summary>
        /// アプリケーション登録削除XML取得
        /// </summary>
        public SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication ReqDeleteApplication
        {
            get
            {
                // In V1_3 this comes from its own delete-application definition object, created
                // fresh for this request alone.
                return m_ReqDeleteApplication;
            }
        }

        /// <summary>
        /// アイコン登録XML取得
        /// </summary>
        public SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon ReqSetIcon
        {
            get
            {
                // The V1_3 subclass builds set icon and get icon from separate definition objects,
                // one for each request.
                return m_ReqSetIcon;
            }
        }

        /// <summary>
        /// アイコン取得XML取得
        /// </summary>
        public SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon ReqGetIcon
        {
            get
            {
                // Non-null for V1_3 once construction succeeds only if its converter returned an
                // object; this property adds no check of its own.
                return m_ReqGetIcon;
            }
        }

        /// <summary>
        /// 言語リソース削除XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ReqDeleteLanguageData
        {
            get
            {
                // The V1_3 subclass builds the three language-resource requests in the order
                // delete, get, set, each from its own definition object.
                return m_ReqDeleteLanguageData;
            }
        }

        /// <summary>
        /// 言語リソース取得XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData ReqGetLanguageData
        {
            get
            {
                // Read-only like the others; a caller holding the returned object reaches the same
                // instance the manager keeps, not a copy made here.
                return m_ReqGetLanguageData;
            }
        }

        /// <summary>
        /// 言語リソース登録XML取得
        /// </summary>
        public SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData ReqSetLanguageData
        {
            get
            {
                // Filled in V1_3 after delete and get language data, as the last of the three
                // language-resource requests.
                return m_ReqSetLanguageData;
            }
        }

        /// <summary>
        /// カスタムアプリケーション設定変更XML取得
        /// </summary>
        public SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting ReqSetCustomApplicationSetting
        {
            get
            {
                // This is the last request the V1_3 constructor builds. Its get counterpart below
                // is not assigned there.
                return m_ReqSetCustomApplicationSetting;
            }
        }

        /// <summary>
        /// カスタムアプリケーション設定取得XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting ReqGetCustomApplicationSetting
        {
            get
            {
                // The V1_3 subclass does not assign this, so for that version the property returns
                // null.
                return m_ReqGetCustomApplicationSetting;
            }
        }

        /// <summary>
        /// ID-ユーザーアカウント対応表取得XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqGetAccountMapNS.ReqGetAccountMap ReqGetAccountMap
        {
            get
            {
                // The V1_3 subclass also leaves the account map, account map configuration, device
                // setting and reboot requests null.
                return m_ReqGetAccountMap;
            }
        }

        /// <summary>
        /// ID-ユーザーアカウント対応表処理設定取得XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration ReqGetAccountMapConfiguration
        {
            get
            {
                // Returns null unless a subclass assigned the field in its constructor; nothing
                // here builds it on demand.
                return m_ReqGetAccountMapConfiguration;
            }
        }

        /// <summary>
        /// 機器個別情報取得XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting ReqGetDeviceSetting
        {
            get
            {
                // There is no lazy creation here, so repeated reads return the same reference, or
                // null each time if it was never built.
                return m_ReqGetDeviceSetting;
            }
        }

        /// <summary>
        /// 電源OFF・再起動XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot ReqReboot
        {
            get
            {
                // Left null by V1_3, like the other device-management requests above.
                return m_ReqReboot;
            }
        }

        /// <summary>
        /// ID-ユーザーアカウント対応表登録XML(Account Mapping Sequence)
        /// </summary>
        public SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap ReqSetAccountMap
        {
            get
            {
                // This request and the next two, marked Account Mapping Sequence, are likewise not
                // assigned by the V1_3 subclass.
                return m_ReqSetAccountMap;
            }
        }

        /// <summary>
        /// ID-ユーザーアカウント対応表処理設定変更XML(Account Mapping Sequence)
        /// </summary>
        public SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration ReqSetAccountMapConfiguration
        {
            get
            {
                // Returns whatever the subclass stored, with no fallback to another version's
                // definition.
                return m_ReqSetAccountMapConfiguration;
            }
        }

        /// <summary>
        /// 機器個別情報設定XML(Account Mapping Sequence)
        /// </summary>
        public SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting ReqSetDeviceSetting
        {
            get
            {
                // Null for V1_3. A caller must handle the null before reading members of the
                // request.
                return m_ReqSetDeviceSetting;
            }
        }

        /// <summary>
        /// 認証連携先サーバー疎通確認実行XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqExecuteConnectNS.ReqExecuteConnect ReqExecuteConnect
        {
            get
            {
                // Execute and interrupt of the connection check form a pair. Neither is assigned
                // by V1_3, so both read as null for that version.
                return m_ReqExecuteConnect;
            }
        }

        /// <summary>
        /// 認証連携先サーバー疎通確認中断XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck ReqInterruptCommunicationCheck
        {
            get
            {
                // The interrupt request is stored independently of the execute request; the base
                // class does not tie their presence together.
                return m_ReqInterruptCommunicationCheck;
            }
        }

        /// <summary>
        /// ブラウザ証明書削除XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate ReqDeleteBrowserCertificate
        {
            get
            {
                // None of the browser certificate requests here or in the next four properties are
                // assigned by the V1_3 subclass.
                return m_ReqDeleteBrowserCertificate;
            }
        }

        /// <summary>
        /// ブラウザ証明書一覧取得XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList ReqGetBrowserCertificateList
        {
            get
            {
                // Null for V1_3, like the other browser certificate requests.
                return m_ReqGetBrowserCertificateList;
            }
        }

        /// <summary>
        /// ブラウザ証明書登録XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate ReqSetBrowserCertificate
        {
            get
            {
                return m_ReqSetBrowserCertificate;
            }
        }

        /// <summary>
        /// ブラウザアプリケーションの証明書設定取得XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate ReqGetBrowserApplicationCertificate
        {
            get
            {
                return m_ReqGetBrowserApplicationCertificate;
            }
        }

        /// <summary>
        /// ブラウザアプリケーションの証明書設定変更XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate ReqSetBrowserApplicationCertificate
        {
            get
            {
                // Null for V1_3, like the other browser certificate requests.
                return m_ReqSetBrowserApplicationCertificate;
            }
        }

        /// <summary>
        /// アイコン削除XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqDeleteIconNS.ReqDeleteIcon ReqDeleteIcon
        {
            get
            {
                // Unlike set icon and get icon, delete icon is not built by V1_3, so for that
                // version this property returns null.
                return m_ReqDeleteIcon;
            }
        }

        /// <summary>
        /// ディジタル証明書登録XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqSetCertificateNS.ReqSetCertificate ReqSetCertificate
        {
            get
            {
                // The digital certificate request is also left null by V1_3.
                return m_ReqSetCertificate;
            }
        }

        /// <summary>
        /// リモートセットアップ設定変更XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqSetRemoteSetupNS.ReqSetRemoteSetup ReqSetRemoteSetup
        {
            get
            {
                // Remote setup, browser remote setup, config file update and browser activation
                // are all left null by V1_3.
                return m_ReqSetRemoteSetup;
            }
        }
        /// <summary>
        /// ブラウザのリモートセットアップ設定変更XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup ReqSetRemoteBrowserSetup
        {
            get
            {
                // The base constructor does not name this field, yet it still starts as null by
                // the C# default.
                return m_ReqSetRemoteBrowserSetup;
            }
        }

        /// <summary>
        /// 機器のConfigファイル更新XML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqSetConfigFileNS.ReqSetConfigFile ReqSetConfigFile
        {
            get
            {
                // Null unless a subclass builds the config file update request.
                return m_ReqSetConfigFile;
            }
        }

        /// <summary>
        /// Browser画面アクティベートXML
        /// </summary>
        public SequenceSetupLibrary.Define.ReqActivateBrowserNS.ReqActivateBrowser ReqActivateBrowser
        {
            get
            {
                // Null unless a subclass builds the browser activation request; it is the last
                // request this base class exposes.
                return m_ReqActivateBrowser;
            }
        }
    }
}
