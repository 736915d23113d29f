// $Id$

using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// Specifies the information of "EcoFunction" function.
    /// </summary>
    public class EcoFunctionShortcut : ShortcutInfo
    {
        // Eco Function type
        private EcoFunctionShortcutType m_EcoFunction;

        /// <summary>
        /// Constructor.
        /// </summary>
        public EcoFunctionShortcut()
            : this(EcoFunctionShortcutType.EcoSetting)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="function">Specifies Eco Function type.</param>
        public EcoFunctionShortcut(EcoFunctionShortcutType function)
            : base(ShortcutType.EcoFunction)
        {
            // Stored without checks, so this constructor accepts Undefined even though the
            // EcoFunction setter rejects it. The parameterless form starts at EcoSetting.
            m_EcoFunction = function;
        }

        /// <summary>
        /// Converts to ShortCut object.
        /// </summary>
        /// <returns>Converted ShortCut object.</returns>
        public override ShortCut ToShortCut()
        {
            // Base fields are filled first. The EcoFunctionSetting element is then attached, with
            // the type as its decimal integer code; a member whose code is 2 is sent as "2".
            ShortCut shortCut = base.ToShortCut();
            shortCut.EcoFunctionSetting = new EcoFunctionSetting();
            shortCut.EcoFunctionSetting.Type = ((int)m_EcoFunction).ToString();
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
            // A missing element or a null Type leaves the current value untouched. On a fresh
            // instance that value is the constructor's default.
            if (source.EcoFunctionSetting != null && source.EcoFunctionSetting.Type != null)
            {
                // Non-numeric text and an unknown number both map to Undefined. The device's value
                // is dropped, so converting back writes Undefined's own code, not the original.
                int value;
                // If it is possible to convert the acquired value to integer.
                if (Int32.TryParse(source.EcoFunctionSetting.Type, out value))
                {
                    // If the acquired value does not exist in the enum of the Eco Function type, set the undefined value, meaning the value was not defined when the SDK was released.
                    if (!(Enum.IsDefined(typeof(EcoFunctionShortcutType), value)))
                    {
                        // Set the undefined value.
                        m_EcoFunction = EcoFunctionShortcutType.Undefined;
                    }
                    else
                    {
                        // Set the Eco Function type.
                        m_EcoFunction = (EcoFunctionShortcutType)value;
                    }
                }
                else
                {
                    // Set the undefined value.
                    m_EcoFunction = EcoFunctionShortcutType.Undefined;
                }
            }
        }

        #region Public Properties

        /// <summary>
        /// Gets and sets the function.
        /// Undefined value cannot be set.
        /// </summary>
        public EcoFunctionShortcutType EcoFunction
        {
            set 
            {
                if (value == EcoFunctionShortcutType.Undefined)
                {
                    // Undefined enum property can be used in getters during the use of higher version MFPs.
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }

                m_EcoFunction = value;
            }
            get { return m_EcoFunction; }
        }

        #endregion
    }
}
