// $Id$

using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// Specifies the information of "SystemBox" function.
    /// </summary>
    public class SystemBoxShortcut : ShortcutInfo
    {
        // System box type
        private SystemBoxShortcutType m_SystemBox;

        /// <summary>
        /// Constructor.
        /// </summary>
        public SystemBoxShortcut()
            : this(SystemBoxShortcutType.SecurityDocument)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="function">Specifies system box type.</param>
        public SystemBoxShortcut(SystemBoxShortcutType function)
            : base(ShortcutType.SystemBox)
        {
            // Stored without checks, so this constructor accepts Undefined even though the
            // SystemBox setter rejects it. The parameterless form starts at SecurityDocument.
            m_SystemBox = function;
        }

        /// <summary>
        /// Converts to ShortCut object.
        /// </summary>
        /// <returns>Converted ShortCut object.</returns>
        public override ShortCut ToShortCut()
        {
            // Base fields are filled first. The SystemBoxType element is then attached, with the
            // type as its decimal integer code; a member whose code is 1 is sent as "1".
            ShortCut shortCut = base.ToShortCut();
            shortCut.SystemBoxType = new SystemBoxType();
            shortCut.SystemBoxType.Type = ((int)m_SystemBox).ToString();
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
                // Thrown before base.Parse, so a null source changes nothing.
                throw new ArgumentNullException("source");
            }
            
            // Store the values to the member values.
            base.Parse(source);
            // A missing SystemBoxType element or a null Type leaves the current value untouched.
            // On a fresh instance that value is SecurityDocument.
            if (source.SystemBoxType != null && source.SystemBoxType.Type != null)
            {
                // Non-numeric text and an unknown number both map to Undefined. The device's value
                // is dropped, so a later ToShortCut writes Undefined's own code rather than the
                // original.
                int value;
                // If it is possible to convert the acquired value to integer.
                if (Int32.TryParse(source.SystemBoxType.Type, out value))
                {
                    // If the acquired value does not exist in the enum of the system box type, set the undefined value, meaning the value was not defined when the SDK was released.
                    if (!(Enum.IsDefined(typeof(SystemBoxShortcutType), value)))
                    {
                        // Set the undefined value.
                        m_SystemBox = SystemBoxShortcutType.Undefined;
                    }
                    else
                    {
                        // Set the system box type.
                        m_SystemBox = (SystemBoxShortcutType)value;
                    }
                }
                else
                {
                    // Set the undefined value.
                    m_SystemBox = SystemBoxShortcutType.Undefined;
                }
            }
        }

        #region Public Properties

        /// <summary>
        /// Gets and sets the system box type.
        /// Undefined value cannot be set.
        /// </summary>
        public SystemBoxShortcutType SystemBox
        {
            set 
            {
                if (value == SystemBoxShortcutType.Undefined)
                {
                    // Undefined enum property can be used in getters during the use of higher version MFPs.
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }

                m_SystemBox = value;
            }
            get { return m_SystemBox; }
        }

        #endregion
    }
}
