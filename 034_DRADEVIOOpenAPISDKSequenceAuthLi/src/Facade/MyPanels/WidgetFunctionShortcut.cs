// $Id$

using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// Specifies the information of "WidgetFunction" function.
    /// </summary>
    public class WidgetFunctionShortcut : ShortcutInfo
    {
        // WidgetFunction type
        private WidgetFunctionShortcutType m_WidgetFunction;

        /// <summary>
        /// Constructor.
        /// </summary>
        public WidgetFunctionShortcut()
            : this(WidgetFunctionShortcutType.WidgetSetting)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="function">Specifies WidgetFunction type.</param>
        public WidgetFunctionShortcut(WidgetFunctionShortcutType function)
            : base(ShortcutType.WidgetFunction)
        {
            // Stored without checks, so this constructor accepts Undefined even though the
            // WidgetFunction setter rejects it. The parameterless form starts at WidgetSetting.
            m_WidgetFunction = function;
        }

        /// <summary>
        /// Converts to ShortCut object.
        /// </summary>
        /// <returns>Converted ShortCut object.</returns>
        public override ShortCut ToShortCut()
        {
            // Base fields are filled first. The WidgetFunctionSetting element is then attached,
            // with the type as its decimal integer code; a member whose code is 2 is sent as "2".
            ShortCut shortCut = base.ToShortCut();
            shortCut.WidgetFunctionSetting = new WidgetFunctionSetting();
            shortCut.WidgetFunctionSetting.Type = ((int)m_WidgetFunction).ToString();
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
            // A missing WidgetFunctionSetting element or a null Type leaves the current value
            // untouched. On a fresh instance that value is WidgetSetting.
            if (source.WidgetFunctionSetting != null && source.WidgetFunctionSetting.Type != null)
            {
                // Non-numeric text and an unknown number both map to Undefined. The device's value
                // is dropped, so a later ToShortCut writes Undefined's own code instead of the
                // original.
                int value;
                // If it is possible to convert the acquired value to integer.
                if (Int32.TryParse(source.WidgetFunctionSetting.Type, out value))
                {
                    // If the acquired value does not exist in the enum of the WidgetFunction type, set the undefined value, meaning the value was not defined when the SDK was released.
                    if (!(Enum.IsDefined(typeof(WidgetFunctionShortcutType), value)))
                    {
                        // Set the undefined value.
                        m_WidgetFunction = WidgetFunctionShortcutType.Undefined;
                    }
                    else
                    {
                        // Set the WidgetFunction type.
                        m_WidgetFunction = (WidgetFunctionShortcutType)value;
                    }
                }
                else
                {
                    // Set the undefined value.
                    m_WidgetFunction = WidgetFunctionShortcutType.Undefined;
                }
            }
        }

        #region Public Properties

        /// <summary>
        /// Gets and sets the WidgetFunction.
        /// Undefined value cannot be set.
        /// </summary>
        public WidgetFunctionShortcutType WidgetFunction
        {
            set 
            {
                if (value == WidgetFunctionShortcutType.Undefined)
                {
                    // Undefined enum property can be used in getters during the use of higher version MFPs.
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                
                m_WidgetFunction = value;
            }
            get { return m_WidgetFunction; }
        }

        #endregion
    }
}
