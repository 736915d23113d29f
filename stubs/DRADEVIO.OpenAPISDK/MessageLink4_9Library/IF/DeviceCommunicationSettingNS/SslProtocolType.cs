// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_9Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.DeviceCommunicationSettingNS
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
