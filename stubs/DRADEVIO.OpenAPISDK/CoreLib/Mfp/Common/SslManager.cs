// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): whether the library accepts the device's own (self-signed) certificate on https connections.
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace DRADEVIO.CoreLib.Mfp.Common
{
    public static class SslManager
    {
        /// <summary>True: a device certificate that does not chain to a trusted root is accepted.</summary>
        private static bool a;

        internal static bool Validate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None || a;
        }
    }
}
