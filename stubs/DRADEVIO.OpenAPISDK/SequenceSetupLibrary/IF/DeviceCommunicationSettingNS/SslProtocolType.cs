// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the SSL/TLS versions a request may use (the same flags as the SslProtocolType of the library's siblings, e.g. 100's SequenceLinkLibrary).
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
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
