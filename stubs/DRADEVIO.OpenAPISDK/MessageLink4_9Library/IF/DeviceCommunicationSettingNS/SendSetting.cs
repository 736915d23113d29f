// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_9Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.DeviceCommunicationSettingNS
{
    public class SendSetting
    {
        public int Port { get; set; }
        public int Timeout { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFile { get; set; }
        public SslProtocolType SslProtocolType { get; set; }
        public OpenAPIAuthentication OpenAPIAuthentication { get; set; }
        public OpenAPIVersion OpenAPIVersion { get; set; }
        public ProxySetting ProxySetting { get; set; }
    }
}
