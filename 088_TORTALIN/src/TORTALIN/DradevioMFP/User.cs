/*
 * Represents one user account: login credentials, card and email, project codes, credit balances,
 * panel preferences and per-user function limits. The constructor gives every reference field an
 * empty or new value, so a new User has no null members apart from the entries of
 * UserDataInformation.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels;
using System.Collections.Generic;

namespace TORTALIN.DradevioMFP
{
    public class User
    {
        #region Members

        public string Name;
        public string Password;
        public string CardID;
        public string EmailID;
        public bool HasDefaultApplication;
        public string DefaultApplication;
        public List<string> ProjectCodes;
        public string[] UserDataInformation;
        public decimal CreditRemaining;
        public decimal CreditUsed;
        /// <summary>
        /// Maps a string key to an amount of credit. It starts empty, so a user begins with nothing
        /// on loan.
        /// </summary>
        public Dictionary<string, decimal> CreditCurrentlyOnLoan;

        public int ID;
        public string CurrentProject;
        public PanelSettings PanelSetting;
        public FunctionLimitationSettings FunctionLimitationSetting;

        #endregion

        #region Constructor

        public User()
        {
            this.Name = string.Empty;
            this.Password = string.Empty;
            this.CardID = string.Empty;
            this.EmailID = string.Empty;
            this.HasDefaultApplication = false;
            this.DefaultApplication = string.Empty;
            this.ProjectCodes = new List<string>();
            // Fixed at three slots. The strings inside start as null, unlike the other string
            // fields, which start empty.
            this.UserDataInformation = new string[3];
            this.CreditRemaining = 0.0M;
            this.CreditUsed = 0.0M;
            this.CreditCurrentlyOnLoan = new Dictionary<string, decimal>();

            this.ID = 0;
            this.CurrentProject = string.Empty;
            this.PanelSetting = new PanelSettings();
            // Each user gets its own limitation object, with every function allowed by default.
            this.FunctionLimitationSetting = new FunctionLimitationSettings();
        }

        #endregion
        public class PanelSettings
        {
            public string DefaultFunction;
            public string DefaultTab;
            public string Language;
            public string ButtonColour;
            public string MeasurementUnits;
            public ShortcutPanel Shortcuts;
            /// <summary>
            /// By default the panel opens on the Basic tab of Copy, in English, with blue buttons
            /// and millimetre units.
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

    }
}
