using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels;

#nullable enable

namespace CloudOfficeInstallTool.KM.Common
{
    /// <summary>
    /// Defaults for one user as held by the tool. The constructor gives every field of User a
    /// value, so a new User has no null members apart from the slots inside UserDataInformation.
    /// </summary>
    public class User
    {
        
        /// <summary>User-name</summary>
        public string Name;
        /// <summary>Password</summary>
        public string Password;
        /// <summary>Card ID</summary>
        public string CardID;  //不能使用null值
        /// <summary>Email address</summary>
        public string EmailID;
        /// <summary>Have default application</summary>
        public bool HasDefaultApplication;
        /// <summary>Default application</summary>
        public string DefaultApplication;

        ///<summary>project code list</summary>
        public List<string> ProjectCodes;

        /// <summary>user's information</summary>
        public string[] UserDataInformation; 

        /// <summary>
        /// simple struct 
        /// </summary>
        public class PanelSettings
        {
            /// <summary>The default function at login.</summary>
            public string DefaultFunction;
            /// <summary>The default tab in the target function at login.</summary>
            public string DefaultTab;
            /// <summary>The current language.</summary>
            public string Language;
            /// <summary>The current theme.</summary>
            public string ButtonColour;
            /// <summary>The current unit(inci,mm).</summary>
            public string MeasurementUnits;
            /// <summary>The shortcut function settings.</summary>
            public ShortcutPanel Shortcuts;

            /// <summary>
            /// Each field is filled here so a new panel setup is always complete, including an
            /// empty shortcut panel.
            /// </summary>
            public PanelSettings()
            {
                DefaultFunction = "Copy";
                DefaultTab = "Basic";
                Language = "English";
                ButtonColour = "Blue";
                MeasurementUnits = "mm";
                Shortcuts = new ShortcutPanel();
            }
        }

        /// <summary>The current credit.</summary>
        public decimal CreditRemaining;
        /// <summary>The used credit.</summary>
        public decimal CreditUsed;
        /// <summary>Recording credit points loaned to users.</summary>
        public Dictionary<string, decimal> CreditCurrentlyOnLoan;
        /// <summary>User ID(1~100)</summary>
        public int ID;
        /// <summary>Current project</summary>
        public string CurrentProject;
        /// <summary>Panel setting</summary>
        public PanelSettings PanelSetting;
        /// <summary>Function Limitation Setting</summary>
        public FunctionLimitationSettings FunctionLimitationSetting;
        /// <summary>Scan to URL share file name</summary>
        public string Scan;
         /// <summary>AICC 的SITEID</summary>
        public string AccessID;
         /// <summary> Excel密码 </summary>
        public string DirectoryPassword;
        /// <summary>Constructor</summary>
        public User()
        {
            Name = string.Empty;
            Password = string.Empty;
            // Starts as an empty string rather than null, as the field note requires; keep it
            // non-null when clearing it.
            CardID = string.Empty;
            EmailID = string.Empty;
            HasDefaultApplication = false;
            DefaultApplication = string.Empty;
            ProjectCodes = new List<string>();
            // Fixed length of three; the slots themselves start as null, so check each entry
            // before use.
            UserDataInformation = new string[3];
            CreditRemaining = 0.0M;
            CreditUsed = 0.0M;
            // Loans are keyed by string and start empty; both credit balances start at zero.
            CreditCurrentlyOnLoan = new Dictionary<string, decimal>();
            // 0 lies outside the documented range of 1 to 100, so it has to be replaced before the
            // value is used as a user ID.
            ID = 0;
            CurrentProject = string.Empty;
            PanelSetting = new PanelSettings();
            FunctionLimitationSetting = new FunctionLimitationSettings();
            Scan = string.Empty;
            AccessID = string.Empty;
            DirectoryPassword = string.Empty;
        }
    }

    /// <summary>
    /// function limitaion sering.
    /// </summary>
    public class FunctionLimitationSettings
    {
        public bool IsCopy;                     //Copy
        public bool IsPrint;                    //Print
        public bool IsScan;                     //Scan
        public bool IsFax;                      //Fax
        public bool IsCopyPrintColour;          //Color-Copy Print
        public bool IsScanFaxColour;            //Color-Scan Fax
        public bool IsBox;                      //Box
        public bool IsPrintSend;                //Print Send
        public bool IsScanToUSB;                //Scan to USB memory
        public bool IsUSBMemoryReading;         //USB memory reading
        public bool IsWebBrowser;               //Browser Viewer
        public bool IsMobileReception;          //Mobile reception
        public bool IsAddressManual;            //Manual Address
        public int ReferenceLevel;              //Image creation operation control level
        public bool IsColorPrintCopyDetail;     //Color Printing (copy) Detail
        public bool IsColorPrintPrintDetail;    //Color Printing (print) Detail
        public bool IsColorPrintPrintSendDetail;//Color Printing (print send) Detail
        public bool IsColorSendScanDetail;      //Color Sending (scan) Detail
        public bool IsColorSendFaxDetail;       //Color Sending (fax) Detail
        public bool IsFileUpload;               //File upload
        public bool IsFileDownload;             //File download
        public bool IsAdminPrivilegeSetting;    //User Administrator Privilege Setting
        public bool IsBoxAdminPrivilegeSetting; //User box administrator privilege setting
        
        /// <summary>
        /// Defaults are permissive: every function and colour flag is on and ReferenceLevel starts
        /// at 5.
        /// </summary>
        public FunctionLimitationSettings()
        {
            IsCopy = true;
            IsPrint = true;
            IsScan = true;
            IsFax = true;
            IsCopyPrintColour = true;
            IsScanFaxColour = true;
            IsBox = true;
            IsPrintSend = true;
            IsScanToUSB = true;
            IsUSBMemoryReading = true;
            IsWebBrowser = true;
            IsMobileReception = true;
            IsAddressManual = true;
            ReferenceLevel = 5;
            IsColorPrintCopyDetail = true;
            IsColorPrintPrintDetail = true;
            IsColorPrintPrintSendDetail = true;
            IsColorSendScanDetail = true;
            IsColorSendFaxDetail = true;
            IsFileUpload = true;
            IsFileDownload = true;
            // The two privilege flags are the only ones off, so a new user gets no administrator
            // rights unless a caller grants them.
            IsAdminPrivilegeSetting = false;
            IsBoxAdminPrivilegeSetting = false;
        }
    }
}
