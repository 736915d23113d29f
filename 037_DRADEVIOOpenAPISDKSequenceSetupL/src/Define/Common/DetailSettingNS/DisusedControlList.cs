/*
 * Describes a control list with the same three-member shape as the other list classes: an entry
 * for the list, an ArraySize entry and a single Common.ControlNS.Control member. All three are
 * stored as assigned, without checks.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class DisusedControlList
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_ArraySize;
        /// <summary>
        /// This holds a single Control, not an array, and this class does nothing to keep it in
        /// step with ArraySize.
        /// </summary>
        private Common.ControlNS.Control m_Control;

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

        public CheckData.DefineItem ArraySize
        {
            get
            {
                return m_ArraySize;
            }
            set
            {
                m_ArraySize = value;
            }
        }

        public Common.ControlNS.Control Control
        {
            get
            {
                return m_Control;
            }
            set
            {
                m_Control = value;
            }
        }


    }
}
