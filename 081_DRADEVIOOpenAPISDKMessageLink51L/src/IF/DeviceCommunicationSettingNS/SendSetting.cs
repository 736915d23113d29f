/*
 * Groups port, timeout and SSL options with nested authentication, version and proxy objects. The
 * nested objects stay null until assigned, and an unset SslProtocolType is 0, which names no
 * member.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DeviceCommunicationSettingNS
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
