/*
 * Holds network details as DefineItems: a MacAddress, a separate SubNetworkMacAddress and a
 * DnsEnable item, alongside ThisItem. The properties only read and write their fields. The
 * constructor sets none of them, so any item a caller does not set stays at its default.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetworkInformationNS
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    public class NetworkInformation
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_MacAddress;
        /// <summary>
        /// Kept in its own field apart from MacAddress, so setting one never changes the other; a
        /// caller that needs both must assign both.
        /// </summary>
        private CheckData.DefineItem m_SubNetworkMacAddress;
        private CheckData.DefineItem m_DnsEnable;

        public NetworkInformation()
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

        public CheckData.DefineItem MacAddress
        {
            get
            {
                return this.m_MacAddress;
            }
            set
            {
                this.m_MacAddress = value;
            }
        }

        public CheckData.DefineItem SubNetworkMacAddress
        {
            get
            {
                return this.m_SubNetworkMacAddress;
            }
            set
            {
                this.m_SubNetworkMacAddress = value;
            }
        }

        public CheckData.DefineItem DnsEnable
        {
            get
            {
                return this.m_DnsEnable;
            }
            set
            {
                this.m_DnsEnable = value;
            }
        }
    }
}
