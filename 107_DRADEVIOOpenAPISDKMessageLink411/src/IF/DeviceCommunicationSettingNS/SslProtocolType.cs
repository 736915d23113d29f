using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DeviceCommunicationSettingNS {
    /// <summary>
    ///  SSL protocol
    /// </summary>
    [Flags]
    public enum SslProtocolType {

        /// <summary>SSL3.0</summary>
        Ssl3 = 1,

        /// <summary>TLS1.0</summary>
        Tls = 2,

        /// <summary>TLS1.1</summary>
        Tls11 = 4,

        /// <summary>TLS1.2</summary>
        Tls12 = 8,
    }
}
