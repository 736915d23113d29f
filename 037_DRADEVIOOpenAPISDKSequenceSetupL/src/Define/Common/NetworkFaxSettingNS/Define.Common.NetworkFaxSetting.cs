/*
 * Carries four DefineItem entries (ThisItem, Enable, IpAddress and PortNo) behind pass-through
 * properties. The class neither parses the address nor range-checks the port. It only holds what
 * it is given, and each member is null until assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetworkFaxSettingNS
{
    public class SipFax
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;
        private DefineItem m_IpAddress;
        private DefineItem m_PortNo;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        public DefineItem IpAddress
        {
            get { return m_IpAddress; }
            set { m_IpAddress = value; }
        }

        public DefineItem PortNo
        {
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }
    }
}
