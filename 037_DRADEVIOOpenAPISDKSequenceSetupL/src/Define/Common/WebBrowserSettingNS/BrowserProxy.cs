/*
 * Describes a browser-proxy node built from DefineItem leaves: two enable items, an address,
 * separate plain and SSL port items and a bypass item. It also holds one nested
 * ProxyAuthentication object. Every property is a direct get/set with a null default and no
 * validation.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    public class BrowserProxy
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;
        /// <summary>
        /// EnableHTTP is a second enable item alongside Enable, and the two are stored and set
        /// independently.
        /// </summary>
        private DefineItem m_EnableHTTP;
        private DefineItem m_Address;
        private DefineItem m_PortNo;
        /// <summary>
        /// The SSL port is kept apart from PortNo, so each port item can be present or null on its
        /// own.
        /// </summary>
        private DefineItem m_SslPortNo;
        private DefineItem m_Bypass;
        /// <summary>
        /// The only member that is not a DefineItem, so code reading it needs a null check before
        /// going deeper.
        /// </summary>
        private ProxyAuthentication m_ProxyAuthentication;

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

        public DefineItem EnableHTTP
        {
            get { return m_EnableHTTP; }
            set { m_EnableHTTP = value; }
        }

        public DefineItem Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }

        public DefineItem PortNo
        {
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }

        public DefineItem SslPortNo
        {
            get { return m_SslPortNo; }
            set { m_SslPortNo = value; }
        }

        public DefineItem Bypass
        {
            get { return m_Bypass; }
            set { m_Bypass = value; }
        }

        public ProxyAuthentication ProxyAuthentication
        {
            get { return m_ProxyAuthentication; }
            set { m_ProxyAuthentication = value; }
        }
    }
}
