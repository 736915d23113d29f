namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DeviceCommunicationSettingNS
{
    using System;

    /// <summary>
    /// Indicates the SSL protocol type settings.
    /// </summary>
    [System.Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// SSL v3.0.
        /// </summary>
        Ssl3 = 1,

        /// <summary>
        /// TLS v1.0.
        /// </summary>
        Tls = 2,

        /// <summary>
        /// TLS v1.1.
        /// </summary>
        Tls11 = 4,

        /// <summary>
        /// TLS v1.2.
        /// </summary>
        Tls12 = 8,
    }
}
