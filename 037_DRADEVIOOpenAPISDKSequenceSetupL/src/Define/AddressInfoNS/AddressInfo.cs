/*
 * Holds the three CheckData.DefineItem values of an address entry: ThisItem for the entry itself,
 * plus IPAddress and MacAddress. Each property reads or writes its private field directly with no
 * checks. The empty constructor assigns nothing, so every value stays at its type's default until
 * a caller sets it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.AddressInfoNS
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    public class AddressInfo
    {
        /// <summary>
        /// Stored exactly like the two address items; nothing in this class links ThisItem to them.
        /// </summary>
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_IPAddress;
        private CheckData.DefineItem m_MacAddress;

        public AddressInfo()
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

        public CheckData.DefineItem IPAddress
        {
            get
            {
                return this.m_IPAddress;
            }
            set
            {
                this.m_IPAddress = value;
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
    }
}
