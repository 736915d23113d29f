/*
 * Defines bit-flag SSL/TLS protocol choices that combine by OR, e.g. Tls11 | Tls12 gives 12.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DeviceCommunicationSettingNS
{
    [FlagsAttribute]
    public enum SslProtocolType
    {
        Ssl3 = 1,
        Tls = 2,
        Tls11 = 4,
        Tls12 = 8,
    }
}
