/*
 * Collects the application's listening ports and registration options. Each constructor fills in
 * defaults, so a new instance is usable without further setup. AppSettings owns one
 * RegistrationSettings, which in turn owns one FunctionLimitationSettings for the public user, so
 * a single new AppSettings() builds the whole tree. SecondaryListeningPort is never assigned here
 * and keeps the int default of 0.
 */
namespace TORTALIN.DradevioMFP
{
    public class AppSettings
    {
        public int PrimaryListeningPort;
        public int SecondaryListeningPort;
        public int ListeningPortNAD;
        public bool IsSelfRegistration;
        public bool IsBiometricRegistration;
        public RegistrationSettings RegistrationSetting;

        /// <summary>
        /// Self and biometric registration both start off. The two port numbers are fixed defaults,
        /// not read from any source.
        /// </summary>
        public AppSettings()
        {
            this.PrimaryListeningPort = 50103;
            this.ListeningPortNAD = 50005;

            //Setup
            this.IsSelfRegistration = false;
            this.IsBiometricRegistration = false;
            // Created here so code can set registration fields straight away without checking for
            // null.
            this.RegistrationSetting = new RegistrationSettings();
        }

        public class RegistrationSettings
        {
            public string PrimaryServerAddress;
            public string SecondaryServerAddress;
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
            public string DeleteTiming;
            
            public bool IsPrintWithoutAuth;
            public bool IsPublicUser;
            public bool IsPublicUserLoggedOnByDefault;
            public bool IsBoxAdmin;
            public bool IsCacheFunction;

            //Function Limitation Settings
            public FunctionLimitationSettings PublicUserFunctionLimitations;

            public bool IsSSOEnable;

            public RegistrationSettings()
            {
                // The server addresses and SLK start as empty strings rather than null, so string
                // operations on them work before they are configured.
                this.PrimaryServerAddress = string.Empty;
                this.SecondaryServerAddress = string.Empty;
                this.FunctionVersion = "2.0";
                this.SLK = string.Empty;

                //Setup
                this.IsConfirmationScreen = true;
                this.IsLogoutConfirmationScreen = true;
                this.IsSecondScreen = true;
                this.IsMyPanelEnable = true;
                this.IsMyPanelEdit = true;
                this.IsProgramMemoryEdit = true;
                this.IsDefaultApp = true;
                this.IsDefaultAppUserEdit = true;
                this.IsCounterNotifyEveryJob = true;
                this.DeleteTiming = "Never";
                
                // Print without authentication, the public user, its default logon and box admin
                // all default to off, while caching defaults to on.
                this.IsPrintWithoutAuth = false;
                this.IsPublicUser = false;
                this.IsPublicUserLoggedOnByDefault = false;
                this.IsBoxAdmin = false;
                this.IsCacheFunction = true;                

                // A new FunctionLimitationSettings allows every limitation it holds (all flags
                // true, ReferenceLevel 5), so the public user is unrestricted until these are
                // changed.
                this.PublicUserFunctionLimitations = new FunctionLimitationSettings();
                this.IsSSOEnable = false;
            }
        }
       
    }
}
