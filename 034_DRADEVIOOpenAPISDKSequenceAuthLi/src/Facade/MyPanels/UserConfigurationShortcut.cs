// $Id$

using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// Specifies the information of Shortcut that can use "User Configuration" function.
    /// </summary>
    public class UserConfigurationShortcut : ShortcutInfo
    {
        // User Configuration shortcut type.
        private UserConfigurationShortCutType m_UserConfigurationShortcutType;

        /// <summary>
        /// Constructor.
        /// </summary>
        public UserConfigurationShortcut()
            : this(UserConfigurationShortCutType.QRCodeDisplay)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="function">User Configuration shortcut type.</param>
        public UserConfigurationShortcut(UserConfigurationShortCutType function)
            : base(ShortcutType.UserConfiguration)
        {
            // Stored without checks, so this constructor accepts Undefined even though the
            // UserConfigurationShortcutType setter rejects it. The parameterless form starts at
            // QRCodeDisplay.
            m_UserConfigurationShortcutType = function;
        }

        /// <summary>
        /// Converts to ShortCut object.
        /// </summary>
        /// <returns>Converted ShortCut object.</returns>
        public override ShortCut ToShortCut()
        {
            // Base fields are filled first. The UserConfiguration element is then attached, with
            // the type as its decimal integer code; a member whose code is 1 is sent as "1".
            ShortCut shortCut = base.ToShortCut();
            shortCut.UserConfiguration = new UserConfiguration();
            shortCut.UserConfiguration.Type = ((int)m_UserConfigurationShortcutType).ToString();
            return shortCut;
        }

        /// <summary>
        /// Parse the ShortCut object and store the target values to the member variables.
        /// </summary>
        /// <param name="source">Source of setting values of this object.</param>
        public override void Parse(ShortCut source)
        {
            // Check whether source is null.
            if (source == null)
            {
                // Thrown before base.Parse, so a null source leaves this object unchanged.
                throw new ArgumentNullException("source");
            }
            
            // Store the values to the member values.
            base.Parse(source);
            // A missing UserConfiguration element or a null Type keeps the current value instead
            // of resetting it. On a fresh instance that value is QRCodeDisplay.
            if (source.UserConfiguration != null && source.UserConfiguration.Type != null)
            {
                // Non-numeric text and a number outside UserConfigurationShortCutType both become
                // Undefined. The device's original value is not kept, so converting back sends
                // Undefined's own code, not what the device reported.
                int value;
                // If it is possible to convert the acquired value to integer.
                if (Int32.TryParse(source.UserConfiguration.Type, out value))
                {
                    // If the acquired value does not exist in the enum of the User Configuration shortcut type, set the undefined value, meaning the value was not defined when the SDK was released.
                    if (!(Enum.IsDefined(typeof(UserConfigurationShortCutType), value)))
                    {
                        // Set the undefined value.
                        m_UserConfigurationShortcutType = UserConfigurationShortCutType.Undefined;
                    }
                    else
                    {
                        // Set the UserConfiguration shortcut type.
                        m_UserConfigurationShortcutType = (UserConfigurationShortCutType)value;
                    }
                }
                else
                {
                    // Set the undefined value.
                    m_UserConfigurationShortcutType = UserConfigurationShortCutType.Undefined;
                }
            }
        }

        #region Public Properties

        /// <summary>
        /// Gets and sets the User Configuration shortcut type.
        /// Undefined value cannot be set.
        /// </summary>
        public UserConfigurationShortCutType UserConfigurationShortcutType
        {
            set 
            {
                if (value == UserConfigurationShortCutType.Undefined)
                {
                    // Undefined enum property can be used in getters during the use of higher version MFPs.
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }

                m_UserConfigurationShortcutType = value;
            }
            get { return m_UserConfigurationShortcutType; }
        }

        #endregion
    }
}
