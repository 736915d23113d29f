using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// SSL protocols.<br/>
    /// Multiple protocols can be combined using bitwise OR.
    /// </summary>
    [Flags]
    public enum SslProtocolType : int
    {
        /// <summary>
        /// SSL 3.0
        /// </summary>
        Ssl3 = 1,

        /// <summary>
        /// TLS 1.0
        /// </summary>
        Tls = 2,

        /// <summary>
        /// TLS 1.1
        /// </summary>
        Tls11 = 4,

        /// <summary>
        /// TLS 1.2
        /// </summary>
        Tls12 = 8,
    }
}
