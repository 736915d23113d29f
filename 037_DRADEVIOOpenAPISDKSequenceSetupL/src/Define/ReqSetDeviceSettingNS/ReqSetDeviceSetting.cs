/*
 * Describes the set-device-setting request as a tree of definition items: a ThisItem and a
 * SettingType of type DefineItem, plus one object for each settings group, such as logout, screen
 * saver, default panel, job log, fax and preview. Each of the eighteen properties reads and writes
 * its own private field with no check or conversion, so a later read returns whatever a caller
 * last assigned. The constructor assigns nothing, so every group keeps its type's default until it
 * is set, and the properties can be filled in any order. JobLog is the class declared in this same
 * namespace, and the other group types come through the using directives above.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AdminPrivilegeLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CacheFunctionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DefaultPanelSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FreeJobSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanToHomeSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenSaverSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ServerDownCounterLimitSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SimpleAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SingleSignOnSettingListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UbiquitousPrintSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS
{
    /// <summary>
    /// Nothing in this class reads one field to fill or check another, so SettingType is not tied
    /// to which groups are set, and any mix of set and unset groups can be stored.
    /// </summary>
    public class ReqSetDeviceSetting
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_SettingType;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private LogoutSetting m_LogoutSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private ScreenSaverSetting m_ScreenSaverSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefaultPanelSetting m_DefaultPanelSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private JobLog m_JobLog;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private FaxSetting m_FaxSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private PreviewSetting m_PreviewSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private PrintWithoutAuthSetting m_PrintWithoutAuthSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private FunctionLimitation m_FunctionLimitation;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private CacheFunctionSetting m_CacheFunctionSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private ServerDownCounterLimitSetting m_ServerDownCounterLimitSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private SingleSignOnSettingList m_SingleSignOnSettingList;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private FreeJobSetting m_FreeJobSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private ScanToHomeSetting m_ScanToHomeSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private AdminPrivilegeLoginSetting m_AdminPrivilegeLoginSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private SimpleAuthenticationSetting m_SimpleAuthenticationSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private UbiquitousPrintSetting m_UbiquitousPrintSetting;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public ReqSetDeviceSetting()
        {
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem ThisItem
        {
            // Returns the stored item as it is, so a read before any set yields the field's
            // default.
            get { return m_ThisItem; }
            // Replaces the item in one assignment with no validation, and setting it twice keeps
            // only the last value.
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem SettingType
        {
            // SettingType is held like any other item, and no group property below consults it
            // when it is read or written.
            get { return m_SettingType; }
            set { m_SettingType = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public LogoutSetting LogoutSetting
        {
            get { return m_LogoutSetting; }
            // The setters across the class behave alike: each overwrites only its own field and
            // does not notify or check the other groups.
            set { m_LogoutSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public ScreenSaverSetting ScreenSaverSetting
        {
            get { return m_ScreenSaverSetting; }
            set { m_ScreenSaverSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefaultPanelSetting DefaultPanelSetting
        {
            get { return m_DefaultPanelSetting; }
            set { m_DefaultPanelSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public JobLog JobLog
        {
            // JobLog resolves to the class in this namespace, which bundles Enable, FullSetting
            // and JobLogFunction, so the job log group goes one level deeper than the single
            // DefineItem fields above.
            get { return m_JobLog; }
            set { m_JobLog = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public FaxSetting FaxSetting
        {
            get { return m_FaxSetting; }
            set { m_FaxSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public PreviewSetting PreviewSetting
        {
            get { return m_PreviewSetting; }
            set { m_PreviewSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public PrintWithoutAuthSetting PrintWithoutAuthSetting
        {
            get { return m_PrintWithoutAuthSetting; }
            set { m_PrintWithoutAuthSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public FunctionLimitation FunctionLimitation
        {
            // FunctionLimitation comes from the FunctionLimitationNS namespace, the same one that
            // declares OutputLimitation with its color print, monochrome print and color send
            // items.
            get { return m_FunctionLimitation; }
            set { m_FunctionLimitation = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public CacheFunctionSetting CacheFunctionSetting
        {
            get { return m_CacheFunctionSetting; }
            set { m_CacheFunctionSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public ServerDownCounterLimitSetting ServerDownCounterLimitSetting
        {
            get { return m_ServerDownCounterLimitSetting; }
            set { m_ServerDownCounterLimitSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public SingleSignOnSettingList SingleSignOnSettingList
        {
            // The property holds a single SingleSignOnSettingList object, and any entries sit
            // inside that type rather than in this class.
            get { return m_SingleSignOnSettingList; }
            set { m_SingleSignOnSettingList = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public FreeJobSetting FreeJobSetting
        {
            get { return m_FreeJobSetting; }
            set { m_FreeJobSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public ScanToHomeSetting ScanToHomeSetting
        {
            get { return m_ScanToHomeSetting; }
            set { m_ScanToHomeSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public AdminPrivilegeLoginSetting AdminPrivilegeLoginSetting
        {
            get { return m_AdminPrivilegeLoginSetting; }
            set { m_AdminPrivilegeLoginSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public SimpleAuthenticationSetting SimpleAuthenticationSetting
        {
            get { return m_SimpleAuthenticationSetting; }
            set { m_SimpleAuthenticationSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public UbiquitousPrintSetting UbiquitousPrintSetting
        {
            // UbiquitousPrintSetting is the last group, and a new group would follow the same
            // pattern: a private field, a get/set pair over it, and a using directive for its
            // namespace if it lives elsewhere.
            get { return m_UbiquitousPrintSetting; }
            set { m_UbiquitousPrintSetting = value; }
        }

    }
}
