/*
 * Groups the definition entries for a two-state control: one entry for the control as a whole,
 * plus entries for its value and for the names of its true and false buttons. The properties only
 * store and return what was assigned, with no checks or defaults.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    public class ToggleControl
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_Value;
        private CheckData.DefineItem m_TrueButtonName;
        private CheckData.DefineItem m_FalseButtonName;

        public CheckData.DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }

        /// <summary>
        /// This is typed as CheckData.DefineItem, not as the Value class in this same namespace, so
        /// the two must not be swapped.
        /// </summary>
        public CheckData.DefineItem Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        public CheckData.DefineItem TrueButtonName
        {
            get
            {
                return m_TrueButtonName;
            }
            set
            {
                m_TrueButtonName = value;
            }
        }

        public CheckData.DefineItem FalseButtonName
        {
            get
            {
                return m_FalseButtonName;
            }
            set
            {
                m_FalseButtonName = value;
            }
        }


    }
}
