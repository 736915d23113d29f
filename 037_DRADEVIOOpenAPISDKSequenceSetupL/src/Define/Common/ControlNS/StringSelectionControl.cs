/*
 * Describes a string selection control as a set of parts that are set independently: the current
 * Value, a ListType, a ListButton, a KeyBoardType, and Min and Max items, beside the ThisItem
 * entry. Each property simply stores or returns its field. The empty constructor leaves every part
 * at its default, so callers decide which parts are filled.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    public class StringSelectionControl
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_Value;
        private CheckData.DefineItem m_ListType;
        /// <summary>
        /// ListButton is the one part held as its own type rather than a DefineItem; it resolves
        /// from ControlNS or an enclosing namespace.
        /// </summary>
        private ListButton m_ListButton;
        private CheckData.DefineItem m_KeyBoardType;
        /// <summary>
        /// Min and Max are only stored: this class never compares Value or anything else against
        /// them, so enforcing a range is left to the code that reads these items.
        /// </summary>
        private CheckData.DefineItem m_Min;
        private CheckData.DefineItem m_Max;

        public StringSelectionControl()
        {
        }

        public CheckData.DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                this.m_ThisItem = value;
            }
        }

        public CheckData.DefineItem Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public CheckData.DefineItem ListType
        {
            get
            {
                return this.m_ListType;
            }
            set
            {
                this.m_ListType = value;
            }
        }

        public ListButton ListButton
        {
            get
            {
                return this.m_ListButton;
            }
            set
            {
                this.m_ListButton = value;
            }
        }

        public CheckData.DefineItem KeyBoardType
        {
            get
            {
                return this.m_KeyBoardType;
            }
            set
            {
                this.m_KeyBoardType = value;
            }
        }

        public CheckData.DefineItem Min
        {
            get
            {
                return this.m_Min;
            }
            set
            {
                this.m_Min = value;
            }
        }

        public CheckData.DefineItem Max
        {
            get
            {
                return this.m_Max;
            }
            set
            {
                this.m_Max = value;
            }
        }
    }
}
