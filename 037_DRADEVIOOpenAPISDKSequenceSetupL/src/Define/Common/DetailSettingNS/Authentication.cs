/*
 * Gathers the authentication detail settings into one object. It holds protocol and function
 * settings, a language code, control and control-state lists, a screen and its parts list, counter
 * management and limit settings, external device read data, heartbeat and cache settings, a logout
 * notification item and an admin privilege login setting. Each of the fifteen private fields has a
 * matching property that only assigns or returns it, so the class has no behaviour and enforces no
 * dependencies between members. A consumer can fill any subset; unfilled members stay null, and
 * code that reads nested values must check each level for null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class Authentication
    {
        /// <summary>
        /// ThisItem sits beside the child settings as a DefineItem of its own; nothing here links
        /// it to them.
        /// </summary>
        private DefineItem m_ThisItem;
        private AuthenticationOpenAPIProtocolSetting m_AuthenticationOpenAPIProtocolSetting;
        private AuthenticationFunction m_AuthenticationFunction;
        /// <summary>
        /// Langcode is one of only three DefineItem members; the rest are structured setting types
        /// whose content is defined outside this class.
        /// </summary>
        private DefineItem m_Langcode;
        /// <summary>
        /// The control list and the control-state list are separate objects; the class does not
        /// match states to controls, so keeping them aligned is up to the code that builds them.
        /// </summary>
        private AuthenticationControlList m_AuthenticationControlList;
        private ControlStateList m_ControlStateList;
        /// <summary>
        /// Screen and ScreenPartsList are likewise independent fields; setting one never changes
        /// the other.
        /// </summary>
        private Screen m_Screen;
        private ScreenPartsList m_ScreenPartsList;
        /// <summary>
        /// The counter management and counter limit settings are stored side by side with no
        /// cross-check, so a limit can be present while management is null, and the reverse.
        /// </summary>
        private CounterManagementSetting m_CounterManagementSetting;
        private CounterLimitSetting m_CounterLimitSetting;
        private ExtAuthDeviceReadData m_ExtAuthDeviceReadData;
        private HeartBeatSetting m_HeartBeatSetting;
        private CacheFunction m_CacheFunction;
        /// <summary>
        /// LogoutNotificationSetting is held as a single DefineItem rather than as a dedicated
        /// settings type.
        /// </summary>
        private DefineItem m_LogoutNotificationSetting;
        private AdminPrivilegeLoginUseSetting m_AdminPrivilegeLoginUseSetting;
        
        /// <summary>
        /// ThisItem プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            // As with every property here, the setter assigns the field directly and the getter
            // returns it; there is no validation, event or lazy creation.
            set
            {
                this.m_ThisItem = value;
            }
            get
            {
                return this.m_ThisItem;
            }
        }

        /// <summary>
        /// AuthenticationOpenAPIProtocolSetting プロパティ
        /// </summary>
        public AuthenticationOpenAPIProtocolSetting AuthenticationOpenAPIProtocolSetting
        {
            // The protocol setting and the function setting are independent; nothing here requires
            // one when the other is set.
            set
            {
                this.m_AuthenticationOpenAPIProtocolSetting = value;
            }
            get
            {
                return this.m_AuthenticationOpenAPIProtocolSetting;
            }
        }

        /// <summary>
        /// AuthenticationFunction プロパティ
        /// </summary>
        public AuthenticationFunction AuthenticationFunction
        {
            set
            {
                this.m_AuthenticationFunction = value;
            }
            get
            {
                return this.m_AuthenticationFunction;
            }
        }

        /// <summary>
        /// Langcode プロパティ
        /// </summary>
        public DefineItem Langcode
        {
            set
            {
                this.m_Langcode = value;
            }
            get
            {
                return this.m_Langcode;
            }
        }

        /// <summary>
        /// AuthenticationControlList プロパティ
        /// </summary>
        public AuthenticationControlList AuthenticationControlList
        {
            set
            {
                this.m_AuthenticationControlList = value;
            }
            get
            {
                return this.m_AuthenticationControlList;
            }
        }

        /// <summary>
        /// ControlStateList プロパティ
        /// </summary>
        public ControlStateList ControlStateList
        {
            set
            {
                this.m_ControlStateList = value;
            }
            get
            {
                return this.m_ControlStateList;
            }
        }

        /// <summary>
        /// Screen プロパティ
        /// </summary>
        public Screen Screen
        {
            set
            {
                this.m_Screen = value;
            }
            get
            {
                return this.m_Screen;
            }
        }

        /// <summary>
        /// ScreenPartsList プロパティ
        /// </summary>
        public ScreenPartsList ScreenPartsList
        {
            set
            {
                this.m_ScreenPartsList = value;
            }
            get
            {
                return this.m_ScreenPartsList;
            }
        }

        /// <summary>
        /// CounterManagementSetting プロパティ
        /// </summary>
        public CounterManagementSetting CounterManagementSetting
        {
            set
            {
                this.m_CounterManagementSetting = value;
            }
            get
            {
                return this.m_CounterManagementSetting;
            }
        }

        /// <summary>
        /// CounterLimitSetting プロパティ
        /// </summary>
        public CounterLimitSetting CounterLimitSetting
        {
            set
            {
                this.m_CounterLimitSetting = value;
            }
            get
            {
                return this.m_CounterLimitSetting;
            }
        }

        /// <summary>
        /// ExtAuthDeviceReadData プロパティ
        /// </summary>
        public ExtAuthDeviceReadData ExtAuthDeviceReadData
        {
            // ExtAuthDeviceReadData is kept as received; the class does not read or transform it.
            set
            {
                this.m_ExtAuthDeviceReadData = value;
            }
            get
            {
                return this.m_ExtAuthDeviceReadData;
            }
        }

        /// <summary>
        /// HeartBeatSetting プロパティ
        /// </summary>
        public HeartBeatSetting HeartBeatSetting
        {
            // Heartbeat and cache settings have no default here, so a null means the member was
            // never assigned.
            set
            {
                this.m_HeartBeatSetting = value;
            }
            get
            {
                return this.m_HeartBeatSetting;
            }
        }

        /// <summary>
        /// CacheFunction プロパティ
        /// </summary>
        public CacheFunction CacheFunction
        {
            set
            {
                this.m_CacheFunction = value;
            }
            get
            {
                return this.m_CacheFunction;
            }
        }

        /// <summary>
        /// LogoutNotificationSetting プロパティ
        /// </summary>
        public DefineItem LogoutNotificationSetting
        {
            set
            {
                this.m_LogoutNotificationSetting = value;
            }
            get
            {
                return this.m_LogoutNotificationSetting;
            }
        }

        /// <summary>
        /// AdminPrivilegeLoginUseSetting プロパティ
        /// </summary>
        public AdminPrivilegeLoginUseSetting AdminPrivilegeLoginUseSetting
        {
            set
            {
                this.m_AdminPrivilegeLoginUseSetting = value;
            }
            get
            {
                return this.m_AdminPrivilegeLoginUseSetting;
            }
        }
    }
}
