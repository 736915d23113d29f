// Stand-in for the device vendor's OpenAPI SDK library ReceiveMessageLibrary (not served): listener settings.
namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS
{
    public class ReceiveSetting
    {
        /// <summary>
        /// Same bit values as the SslProtocolType enums of the message libraries, which cast to it.
        /// </summary>
        [System.Flags]
        public enum enumSslProtocolType
        {
            Ssl3 = 1,
            Tls = 2,
            Tls11 = 4,
            Tls12 = 8,
        }

        public ushort Port;
        public bool Ssl;
        public enumSslProtocolType SslProtocolType;
        public string CertificateFilePath;
        public bool ClientCertificateRequired;
        public int Timeout;
        public int KeepAliveTimeout;
    }
}
