/*
 * Holds the tool's configuration values, all set by constructors: listening ports, two
 * registration switches, and a nested RegistrationSettings block that owns a
 * FunctionLimitationSettings instance for public users. Nothing here reads or saves these values,
 * so a new AppSettings always starts from the constructor defaults below.
 */
namespace CloudOfficeInstallTool.KM.Common
{
    public class AppSettings
    {
        #region Declarations
        public int PrimaryListeningPort;
        /// <summary>
        /// Not assigned in the constructor, so it keeps the int default of 0 unless something sets
        /// it later.
        /// </summary>
        public int SecondaryListeningPort;
        public int ListeningPortNAD;
        public bool IsSelfRegistration;
        public bool IsBiometricRegistration;
        /// <summary>
        /// Created in the constructor, so a freshly built AppSettings has a non-null
        /// RegistrationSetting to write into.
        /// </summary>
        public RegistrationSettings RegistrationSetting;

        #endregion

        #region Constructor
        public AppSettings()
        {
            PrimaryListeningPort = 50103;
            ListeningPortNAD = 50005;
            IsSelfRegistration = false;
            IsBiometricRegistration = false;
            RegistrationSetting = new RegistrationSettings();
        }
        #endregion
        #region Public Classes
       
        /// <summary>
        /// Registration Settings section
        /// </summary>
        public class RegistrationSettings
        {
            #region Declarations
            /// <summary>
            /// Server addresses and destination URIs start as empty strings, not null, so string
            /// methods can be called on them before they are filled in.
            /// </summary>
            public string PrimaryServerAddress;
            public string SecondaryServerAddress;
            /// <summary>
            /// Kept as text; the default "4.12" has the same major and minor numbers that
            /// CreateSetupManager in OpenAPIAccessConfig sends as Major "4" and Minor "12".
            /// </summary>
            public string FunctionVersion;
            public string SLK;
            public bool IsConfirmationScreen;
            public bool IsLogoutConfirmationScreen;
            public bool IsSecondScreen;
            public bool IsMyPanelEnable;
            public bool IsMyPanelEdit;
            public bool IsProgramMemoryEdit;
            public bool IsDefaultApp;
            public bool IsDefaultAppUserEdit;
            public bool IsCounterNotifyEveryJob;
            public bool IsCounterNotifyCumulative;
            /// <summary>
            /// A free-form string whose default is "Never"; no value checking happens in this
            /// class.
            /// </summary>
            public string DeleteTiming;
            public bool IsPrintWithoutAuth;
            public bool IsPublicUser;
            public bool IsPublicUserLoggedOnByDefault;
            public bool IsBoxAdmin;
            public bool IsCacheFunction;
            public FunctionLimitationSettings PublicUserFunctionLimitations;
            public bool IsSSOEnable;
            public string PrimaryServerConnectionDestinationURI;
            public string SecondaryServerConnectionDestinationURI;
            #endregion
            #region Constructor
            /// <summary>
            /// Most panel, screen and counter-notify flags default to true, while public-user,
            /// print-without-auth, box-admin and SSO options default to false.
            /// </summary>
            public RegistrationSettings()
            {
                PrimaryServerAddress = string.Empty;
                SecondaryServerAddress = string.Empty;
                FunctionVersion = "4.12";
                SLK = string.Empty;
                IsConfirmationScreen = true;
                IsLogoutConfirmationScreen = true;
                IsSecondScreen = true;
                IsMyPanelEnable = true;
                IsMyPanelEdit = true;
                IsProgramMemoryEdit = true;
                IsDefaultApp = true;
                IsDefaultAppUserEdit = true;
                IsCounterNotifyEveryJob = true;
                IsCounterNotifyCumulative = true;
                DeleteTiming = "Never";
                IsPrintWithoutAuth = false;
                IsPublicUser = false;
                IsPublicUserLoggedOnByDefault = false;
                IsBoxAdmin = false;
                IsCacheFunction = true;
                // Each RegistrationSettings gets its own limitations object, so two settings
                // instances never share one.
                PublicUserFunctionLimitations = new FunctionLimitationSettings();
                IsSSOEnable = false;
                PrimaryServerConnectionDestinationURI = string.Empty;
                SecondaryServerConnectionDestinationURI = string.Empty;
            }
            #endregion
        }
        #endregion
    }
}
