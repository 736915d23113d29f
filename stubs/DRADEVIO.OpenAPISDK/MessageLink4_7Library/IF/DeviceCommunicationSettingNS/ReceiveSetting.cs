// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_7Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DeviceCommunicationSettingNS
{
    public class ReceiveSetting
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public SslProtocolType SslProtocolType { get; set; }
        public string CertificateFilePath { get; set; }
        public bool ClientCertificateRequired { get; set; }
        public int Timeout { get; set; }
        public int KeepAliveTimeout { get; set; }
        public bool UseProxy { get; set; }
    }
}
