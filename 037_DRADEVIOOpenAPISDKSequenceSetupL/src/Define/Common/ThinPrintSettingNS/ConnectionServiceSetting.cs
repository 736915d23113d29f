/*
 * Describes a connection-service node as a flat set of DefineItem leaves: an enable flag item,
 * server address and port items, an AYTInterval item, a client identifier item and an
 * authentication key item. Every field is independent, starts out null and is replaced wholesale
 * through its setter. The class does no validation, so any rule about which items must be present
 * is left to the code that fills or reads it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ThinPrintSettingNS
{
    public class ConnectionServiceSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;
        /// <summary>
        /// Address and port are separate items, so one can be assigned while the other stays null.
        /// </summary>
        private DefineItem m_ConnectionServerAddress;
        private DefineItem m_ConnectionServerPortNo;
        private DefineItem m_AYTInterval;
        private DefineItem m_ClientID;
        /// <summary>
        /// The key is held as an ordinary DefineItem, the same as every other leaf in this class.
        /// </summary>
        private DefineItem m_AuthenticationKey;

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

        public DefineItem ConnectionServerAddress
        {
            get { return m_ConnectionServerAddress; }
            set { m_ConnectionServerAddress = value; }
        }

        public DefineItem ConnectionServerPortNo
        {
            get { return m_ConnectionServerPortNo; }
            set { m_ConnectionServerPortNo = value; }
        }

        public DefineItem AYTInterval
        {
            get { return m_AYTInterval; }
            set { m_AYTInterval = value; }
        }

        public DefineItem ClientID
        {
            get { return m_ClientID; }
            set { m_ClientID = value; }
        }

        public DefineItem AuthenticationKey
        {
            get { return m_AuthenticationKey; }
            set { m_AuthenticationKey = value; }
        }
    }
}
