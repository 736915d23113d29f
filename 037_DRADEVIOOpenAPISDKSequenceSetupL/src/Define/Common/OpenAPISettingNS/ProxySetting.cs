/*
 * Describes a proxy setting as a node that holds an address item, one port item per protocol and a
 * nested authentication object. All of these are plain get/set properties with null defaults and
 * no checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenAPISettingNS
{
    public class ProxySetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_ProxyServerAddress;
        /// <summary>
        /// The HTTP, HTTPS and FTP ports are three independent DefineItem fields, not a list, so
        /// any one of them can be set while the others stay null.
        /// </summary>
        private DefineItem m_ProxyServerHttpPortNo;
        private DefineItem m_ProxyServerHttpsPortNo;
        private DefineItem m_ProxyServerFtpPortNo;
        /// <summary>
        /// Authentication is held as a ProxyServerAuthentication object rather than as a
        /// DefineItem, so reading its contents needs a null check on this property first.
        /// </summary>
        private ProxyServerAuthentication m_ProxyServerAuthentication;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem ProxyServerAddress
        {
            get { return m_ProxyServerAddress; }
            set { m_ProxyServerAddress = value; }
        }

        public DefineItem ProxyServerHttpPortNo
        {
            get { return m_ProxyServerHttpPortNo; }
            set { m_ProxyServerHttpPortNo = value; }
        }

        public DefineItem ProxyServerHttpsPortNo
        {
            get { return m_ProxyServerHttpsPortNo; }
            set { m_ProxyServerHttpsPortNo = value; }
        }

        public DefineItem ProxyServerFtpPortNo
        {
            get { return m_ProxyServerFtpPortNo; }
            set { m_ProxyServerFtpPortNo = value; }
        }

        public ProxyServerAuthentication ProxyServerAuthentication
        {
            get { return m_ProxyServerAuthentication; }
            set { m_ProxyServerAuthentication = value; }
        }
    }
}
