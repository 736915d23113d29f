/*
 * Collects the device settings of a get-device-setting response in one object. It holds a
 * DefineItem for the node, a Result, a SettingType DefineItem, and one child object per settings
 * group, from logout and screen saver through fax, preview, single sign-on, admin login and
 * ubiquitous print. Every property is a plain get/set over its own private field, with no
 * constructor, defaults or cross-checks, so a new instance has all twenty members null. Callers
 * fill whichever groups they have. Readers must null-check each group before going into it, since
 * nothing here guarantees that any one is present.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AdminPrivilegeLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.BrowserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CacheFunctionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DefaultPanelSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FreeJobSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanToHomeSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenSaverSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ServerDownCounterLimitSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SimpleAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SingleSignOnSettingListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UbiquitousPrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetDeviceSettingNS {
    public class ResGetDeviceSetting {
        private DefineItem m_ThisItem;
        
        /// <summary>
        /// ThisItem Constructor
        /// </summary>
        public DefineItem ThisItem {
            get {
                return m_ThisItem;
            }
            set {
                m_ThisItem = value;
            }
        } 
        
        /// <summary>
        /// Result is a separate object from the setting groups, and nothing here makes the groups
        /// depend on it, so a filled Result can sit beside empty groups, or the reverse.
        /// </summary>
        private Result m_Result;
        
        /// <summary>
        /// Result Constructor
        /// </summary>
        public Result Result {
            get {
                return m_Result;
            }
            set {
                m_Result = value;
            }
        }
        
        /// <summary>
        /// SettingType is kept as a DefineItem like ThisItem. Its value is not used here to decide
        /// which of the groups below are filled; that choice rests with the code that populates
        /// this object.
        /// </summary>
        private DefineItem m_SettingType;
        
        /// <summary>
        /// SettingType Constructor
        /// </summary>
        public DefineItem SettingType {
            get {
                return m_SettingType;
            }
            set {
                m_SettingType = value;
            }
        }
        
        /// <summary>
        /// Each settings group from here down is an independent reference. Assigning one never
        /// touches another, and setting one to null drops only that group.
        /// </summary>
        private LogoutSetting m_LogoutSetting;
        
        /// <summary>
        /// LogoutSetting Constructor
        /// </summary>
        public LogoutSetting LogoutSetting {
            get {
                return m_LogoutSetting;
            }
            set {
                m_LogoutSetting = value;
            }
        }
        
        private ScreenSaverSetting m_ScreenSaverSetting;
        
        /// <summary>
        /// ScreenSaverSetting Constructor
        /// </summary>
        public ScreenSaverSetting ScreenSaverSetting {
            get {
                return m_ScreenSaverSetting;
            }
            set {
                m_ScreenSaverSetting = value;
            }
        }
        
        /// <summary>
        /// DefaultPanelSetting, BrowserSetting and the other groups come from the namespaces
        /// imported above. Each group's contents are defined outside this class and are only
        /// referenced here.
        /// </summary>
        private DefaultPanelSetting m_DefaultPanelSetting;
        
        /// <summary>
        /// DefaultPanelSetting Constructor
        /// </summary>
        public DefaultPanelSetting DefaultPanelSetting {
            get {
                return m_DefaultPanelSetting;
            }
            set {
                m_DefaultPanelSetting = value;
            }
        }
        
        private BrowserSetting m_BrowserSetting;
        
        /// <summary>
        /// BrowserSetting Constructor
        /// </summary>
        public BrowserSetting BrowserSetting {
            get {
                return m_BrowserSetting;
            }
            set {
                m_BrowserSetting = value;
            }
        }
        
        /// <summary>
        /// JobLog sits among the setting groups but is typed as JobLog rather than a Setting class.
        /// It is stored and returned the same way as the others.
        /// </summary>
        private JobLog m_JobLog;
        
        /// <summary>
        /// JobLog Constructor
        /// </summary>
        public JobLog JobLog {
            get {
                return m_JobLog;
            }
            set {
                m_JobLog = value;
            }
        }
        
        private FaxSetting m_FaxSetting;
        
        /// <summary>
        /// FaxSetting Constructor
        /// </summary>
        public FaxSetting FaxSetting {
            get {
                return m_FaxSetting;
            }
            set {
                m_FaxSetting = value;
            }
        }
        
        private PreviewSetting m_PreviewSetting;
        
        /// <summary>
        /// PreviewSetting Constructor
        /// </summary>
        public PreviewSetting PreviewSetting {
            get {
                return m_PreviewSetting;
            }
            set {
                m_PreviewSetting = value;
            }
        }
        
        private PrintWithoutAuthSetting m_PrintWithoutAuthSetting;
        
        /// <summary>
        /// PrintWithoutAuthSetting Constructor
        /// </summary>
        public PrintWithoutAuthSetting PrintWithoutAuthSetting {
            get {
                return m_PrintWithoutAuthSetting;
            }
            set {
                m_PrintWithoutAuthSetting = value;
            }
        }
        
        /// <summary>
        /// FunctionLimitation is held like the setting groups. This class applies no limitation
        /// itself and only carries the object for others to read.
        /// </summary>
        private FunctionLimitation m_FunctionLimitation;
        
        /// <summary>
        /// FunctionLimitation Constructor
        /// </summary>
        public FunctionLimitation FunctionLimitation {
            get {
                return m_FunctionLimitation;
            }
            set {
                m_FunctionLimitation = value;
            }
        }
        
        private CacheFunctionSetting m_CacheFunctionSetting;
        
        /// <summary>
        /// CacheFunctionSetting Constructor
        /// </summary>
        public CacheFunctionSetting CacheFunctionSetting {
            get {
                return m_CacheFunctionSetting;
            }
            set {
                m_CacheFunctionSetting = value;
            }
        }
        
        /// <summary>
        /// ServerDownCounterLimitSetting is carried as an object, and any counter or limit it holds
        /// is not read or enforced here.
        /// </summary>
        private ServerDownCounterLimitSetting m_ServerDownCounterLimitSetting;
        
        /// <summary>
        /// ServerDownCounterLimitSetting Constructor
        /// </summary>
        public ServerDownCounterLimitSetting ServerDownCounterLimitSetting {
            get {
                return m_ServerDownCounterLimitSetting;
            }
            set {
                m_ServerDownCounterLimitSetting = value;
            }
        }
        
        /// <summary>
        /// Unlike most groups, this member has a list type, SingleSignOnSettingList, yet it is
        /// still one reference here, and any entries live inside that object.
        /// </summary>
        private SingleSignOnSettingList m_SingleSignOnSettingList;
        
        /// <summary>
        /// SingleSignOnSettingList Constructor
        /// </summary>
        public SingleSignOnSettingList SingleSignOnSettingList {
            get {
                return m_SingleSignOnSettingList;
            }
            set {
                m_SingleSignOnSettingList = value;
            }
        }
        
        private FreeJobSetting m_FreeJobSetting;
        
        /// <summary>
        /// FreeJobSetting Constructor
        /// </summary>
        public FreeJobSetting FreeJobSetting {
            get {
                return m_FreeJobSetting;
            }
            set {
                m_FreeJobSetting = value;
            }
        }
        
        /// <summary>
        /// The groups have no order among themselves. The order of declaration here does not mean
        /// one must be set before another.
        /// </summary>
        private ScanToHomeSetting m_ScanToHomeSetting;
        
        /// <summary>
        /// ScanToHomeSetting Constructor
        /// </summary>
        public ScanToHomeSetting ScanToHomeSetting {
            get {
                return m_ScanToHomeSetting;
            }
            set {
                m_ScanToHomeSetting = value;
            }
        }
        
        private AdminPrivilegeLoginSetting m_AdminPrivilegeLoginSetting;
        
        /// <summary>
        /// AdminPrivilegeLoginSetting Constructor
        /// </summary>
        public AdminPrivilegeLoginSetting AdminPrivilegeLoginSetting {
            get {
                return m_AdminPrivilegeLoginSetting;
            }
            set {
                m_AdminPrivilegeLoginSetting = value;
            }
        }
        
        /// <summary>
        /// The property is named SimpleAuthenticationSetting while its type is
        /// SimpleAuthenticationSettingInfo. Code reaching it by name uses the former, and code
        /// creating it uses the latter.
        /// </summary>
        private SimpleAuthenticationSettingInfo m_SimpleAuthenticationSetting;
        
        /// <summary>
        /// SimpleAuthenticationSetting Constructor
        /// </summary>
        public SimpleAuthenticationSettingInfo SimpleAuthenticationSetting {
            get {
                return m_SimpleAuthenticationSetting;
            }
            set {
                m_SimpleAuthenticationSetting = value;
            }
        }        
        
        /// <summary>
        /// Groups are reached only through these named properties, and there is no indexer or
        /// collection over them, so a new group needs its own field and property here.
        /// </summary>
        private UbiquitousPrintSetting m_UbiquitousPrintSetting;
        
        /// <summary>
        /// UbiquitousPrintSetting Constructor
        /// </summary>
        public UbiquitousPrintSetting UbiquitousPrintSetting {
            get {
                return m_UbiquitousPrintSetting;
            }
            set {
                m_UbiquitousPrintSetting = value;
            }
        }        
    }
}
