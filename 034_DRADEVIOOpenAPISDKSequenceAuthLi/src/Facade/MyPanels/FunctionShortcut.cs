// $Id$

using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// Specifies the information of Shortcut for displaying the function popup.
    /// </summary>
    public class FunctionShortcut : ShortcutInfo
    {
        // Function type
        private FunctionShortcutType m_Function;

        /// <summary>
        /// Constructor.
        /// </summary>
        public FunctionShortcut()
            : this(FunctionShortcutType.Copy)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="function">Specifies function type.</param>
        public FunctionShortcut(FunctionShortcutType function)
            : base(ShortcutType.Function)
        {
            // Stored without checks, so this constructor accepts Undefined even though the
            // Function setter rejects it. The parameterless form starts at Copy.
            m_Function = function;
        }

        /// <summary>
        /// Converts to ShortCut object.
        /// </summary>
        /// <returns>Converted ShortCut object.</returns>
        public override ShortCut ToShortCut()
        {
            // Base fields are filled first. The Function element is then attached, with the type
            // as its decimal integer code; a member whose code is 2 is sent as "2".
            ShortCut shortCut = base.ToShortCut();
            shortCut.Function = new Function();
            shortCut.Function.Type = ((int)m_Function).ToString();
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
            // A missing Function element or a null Type leaves the current value untouched. On a
            // fresh instance that value is Copy.
            if (source.Function != null && source.Function.Type != null)
            {
                // Non-numeric text and an unknown number both map to Undefined. The device's value
                // is not kept, so a later ToShortCut writes Undefined's own code instead of the
                // original.
                int value;
                // If it is possible to convert the acquired value to integer.
                if (Int32.TryParse(source.Function.Type, out value))
                {
                    // If the acquired value does not exist in the enum of the function type, set the undefined value, meaning the value was not defined when the SDK was released.
                    if (!(Enum.IsDefined(typeof(FunctionShortcutType), value)))
                    {
                        // Set the undefined value.
                        m_Function = FunctionShortcutType.Undefined;
                    }
                    else
                    {
                        // Set the function type.
                        m_Function = (FunctionShortcutType)value;
                    }
                }
                else
                {
                    // Set the undefined value.
                    m_Function = FunctionShortcutType.Undefined;
                }
            }
        }

        #region Public Properties

        /// <summary>
        /// Gets and sets the function.
        /// Undefined value cannot be set.
        /// </summary>
        public FunctionShortcutType Function
        {
            set 
            {
                if (value == FunctionShortcutType.Undefined)
                {
                    // Undefined enum property can be used in getters during the use of higher version MFPs.
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }

                m_Function = value;
            }
            get { return m_Function; }
        }

        #endregion
    }
}
