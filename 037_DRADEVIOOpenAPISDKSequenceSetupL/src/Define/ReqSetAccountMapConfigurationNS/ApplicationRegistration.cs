/*
 * Identifies an application registration by ID and No entries plus an entry for the node itself,
 * with no checks on any of them. It matches the ReqGetAccountMapConfigurationNS class member for
 * member but is a separate type, so the two are not interchangeable.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS
{
    public class ApplicationRegistration
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_ID;
        private CheckData.DefineItem m_No;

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

        public CheckData.DefineItem ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        public CheckData.DefineItem No
        {
            get
            {
                return m_No;
            }
            set
            {
                m_No = value;
            }
        }


    }
}
