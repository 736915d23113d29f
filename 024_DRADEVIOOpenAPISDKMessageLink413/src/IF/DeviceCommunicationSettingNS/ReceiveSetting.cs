using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF.DeviceCommunicationSettingNS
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
