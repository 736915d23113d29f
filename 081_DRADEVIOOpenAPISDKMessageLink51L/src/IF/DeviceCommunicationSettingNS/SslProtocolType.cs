/*
 * Powers of two combine as flags, for example Tls11 plus Tls12 gives 12.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DeviceCommunicationSettingNS
{
    [Flags]
    public enum SslProtocolType
    {
        Ssl3 = 1,
        Tls = 2,
        Tls11 = 4,
        Tls12 = 8,
    }
}
