namespace DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF.DeviceCommunicationSettingNS
{
    using System;

    /// <summary>
    /// Enumerating Ssl and Tls protocol versions in http communication.
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// Each value is a separate bit, so versions can be OR-combined.
        /// </summary>
        Ssl3 = 1,
        Tls = 2,
        Tls11 = 4,
        Tls12 = 8,
    }
}
