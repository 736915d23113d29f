/*
 * Describes a reboot request with just two members, both stored as assigned: an entry for the
 * request node and an ApplicationRegistration object whose type C# resolves from this namespace
 * outward.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS
{
    public class ReqReboot
    {
        private CheckData.DefineItem m_ThisItem;
        private ApplicationRegistration m_ApplicationRegistration;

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

        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return m_ApplicationRegistration;
            }
            set
            {
                m_ApplicationRegistration = value;
            }
        }


    }
}
