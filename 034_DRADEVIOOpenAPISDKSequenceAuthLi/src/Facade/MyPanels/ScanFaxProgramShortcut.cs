// $Id$

using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// Specifies the information of Shortcut that can use "Scan Fax Program" function.
    /// </summary>
    public class ScanFaxProgramShortcut : ShortcutInfo
    {
        // program number.
        private int m_ProgramNo = 0;

        // Shortcut icon type.
        private ShortcutIconType m_ShortcutIcon = ShortcutIconType.None;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ScanFaxProgramShortcut()
            : this(0, ShortcutIconType.None)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="programNo">Program number.</param>
        /// <param name="shortCutIcon">Shortcut icon type.</param>
        public ScanFaxProgramShortcut(int programNo, ShortcutIconType shortCutIcon)
            : base(ShortcutType.ScanFaxProgram)
        {
            // The base constructor has already fixed the type as ScanFaxProgram. Both values are
            // stored without checks. So this path accepts Undefined, which the ShortcutIcon setter
            // rejects, and it accepts any program number, negatives included.
            m_ProgramNo = programNo;
            m_ShortcutIcon = shortCutIcon;
        }

        /// <summary>
        /// Converts to ShortCut object.
        /// </summary>
        /// <returns>Converted ShortCut object.</returns>
        public override ShortCut ToShortCut()
        {
            // Base fields are filled first, then the program memory element is attached to the
            // same object. Both values go out as decimal strings: program 7 with an icon whose
            // code is 3 gives No "7" and ShortCutIcon "3".
            ShortCut shortCut = base.ToShortCut();
            shortCut.ScanFaxProgramMemory = new ScanFaxProgramMemory();
            shortCut.ScanFaxProgramMemory.No = m_ProgramNo.ToString();
            shortCut.ScanFaxProgramMemory.ShortCutIcon = ((int)m_ShortcutIcon).ToString();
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
            if (source.ScanFaxProgramMemory != null)
            {
                // The program number is parsed strictly, unlike the icon. A null No throws
                // ArgumentNullException, non-numeric text throws FormatException and too large a
                // number throws OverflowException. Each of these happens after base.Parse has
                // already updated this object. Without ScanFaxProgramMemory, both fields keep
                // their earlier values.
                m_ProgramNo = Int32.Parse(source.ScanFaxProgramMemory.No);
                if (source.ScanFaxProgramMemory.ShortCutIcon != null)
                {
                    // Non-numeric text and numbers outside ShortcutIconType both become Undefined.
                    // The device value is not kept, so a later ToShortCut sends Undefined's own
                    // code. A null icon leaves the field unchanged.
                    int value;
                    // If it is possible to convert the acquired value to integer.
                    if (Int32.TryParse(source.ScanFaxProgramMemory.ShortCutIcon, out value))
                    {
                        // If the acquired value does not exist in the enum of the shortcut icon type, set the undefined value, meaning the value was not defined when the SDK was released.
                        if (!(Enum.IsDefined(typeof(ShortcutIconType), value)))
                        {
                            // Set the undefined value.
                            m_ShortcutIcon = ShortcutIconType.Undefined;
                        }
                        else
                        {
                            // Set the shortcut icon type.
                            m_ShortcutIcon = (ShortcutIconType)value;
                        }
                    }
                    else
                    {
                        // Set the undefined value.
                        m_ShortcutIcon = ShortcutIconType.Undefined;
                    }
                }
            }
        }

        #region Public Properties

        /// <summary>
        /// Gets and sets the program number.
        /// </summary>
        public int ProgramNo
        {
            set { m_ProgramNo = value; }
            get { return m_ProgramNo; }
        }

        /// <summary>
        /// Gets and sets the shortcut icon type.
        /// Undefined value cannot be set.
        /// </summary>
        public ShortcutIconType ShortcutIcon
        {
            set 
            {
                if (value == ShortcutIconType.Undefined)
                {
                    // Undefined enum property can be used in getters during the use of higher version MFPs.
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }

                m_ShortcutIcon = value;
            }
            get { return m_ShortcutIcon; }
        }

        #endregion
    }
}
