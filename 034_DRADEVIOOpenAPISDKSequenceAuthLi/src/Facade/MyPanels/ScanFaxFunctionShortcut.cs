// $Id$

using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// Specifies the information of "ScanFaxFunction" function.
    /// </summary>
    public class ScanFaxFunctionShortcut : ShortcutInfo
    {
        // ScanFaxFunction type
        private ScanFaxFunctionShortcutType m_ScanFaxFunction = ScanFaxFunctionShortcutType.ScanSetting;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ScanFaxFunctionShortcut()
            : this(ScanFaxFunctionShortcutType.ScanSetting)
        {
            m_ScanFaxFunction = ScanFaxFunctionShortcutType.ScanSetting;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="function">Specifies ScanFaxFunction type.</param>
        public ScanFaxFunctionShortcut(ScanFaxFunctionShortcutType function)
            : base(ShortcutType.ScanFaxFunction)
        {
            // Stored without checks. The parameterless form passes ScanSetting.
            m_ScanFaxFunction = function;
        }

        /// <summary>
        /// Converts to ShortCut object.
        /// </summary>
        /// <returns>Converted ShortCut object.</returns>
        public override ShortCut ToShortCut()
        {
            // Base fields are filled first. The ScanFaxFunction element is then attached, with the
            // type as its decimal integer code; a member whose code is 4 is sent as "4".
            ShortCut shortCut = base.ToShortCut();
            shortCut.ScanFaxFunction = new ScanFaxFunction();
            shortCut.ScanFaxFunction.Type = ((int)m_ScanFaxFunction).ToString();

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
            // A missing ScanFaxFunction element or a null Type keeps the current value. On a fresh
            // instance that value is ScanSetting.
            if (source.ScanFaxFunction != null && source.ScanFaxFunction.Type != null)
            {
                // Non-numeric text and a number outside ScanFaxFunctionShortcutType both become
                // Undefined. The device's original value is not kept, so converting back sends
                // Undefined's own code.
                int value;
                // If it is possible to convert the acquired value to integer.
                if (Int32.TryParse(source.ScanFaxFunction.Type, out value))
                {
                    // If the acquired value does not exist in the enum of the ScanFaxFunction type, set the undefined value, meaning the value was not defined when the SDK was released.
                    if (!(Enum.IsDefined(typeof(ScanFaxFunctionShortcutType), value)))
                    {
                        // Set the undefined value.
                        m_ScanFaxFunction = ScanFaxFunctionShortcutType.Undefined;
                    }
                    else
                    {
                        // Set the ScanFaxFunction type.
                        m_ScanFaxFunction = (ScanFaxFunctionShortcutType)value;
                    }
                }
                else
                {
                    // Set the undefined value.
                    m_ScanFaxFunction = ScanFaxFunctionShortcutType.Undefined;
                }
            }
        }

        #region Public Porperties

        /// <summary>
        /// Gets and sets the ScanFaxFunction.
        /// </summary>
        public ScanFaxFunctionShortcutType ScanFaxFunction
        {
            set 
            {
                m_ScanFaxFunction = value;
            }
            get { return m_ScanFaxFunction; }
        }

        #endregion
    }
}
