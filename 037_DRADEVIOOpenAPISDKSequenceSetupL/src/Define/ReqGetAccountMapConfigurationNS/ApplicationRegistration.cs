/*
 * Identifies an application registration by ID and No entries plus an entry for the node itself.
 * It has the same members as the class of the same name in ReqSetAccountMapConfigurationNS but is
 * a distinct type, so a value of one cannot be assigned where the other is expected.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS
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
