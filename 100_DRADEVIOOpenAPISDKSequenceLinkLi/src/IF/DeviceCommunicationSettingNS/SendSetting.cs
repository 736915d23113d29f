/*
 * Settings for sending: the port, the timeout, SSL with its certificate file and protocol
 * versions, OpenAPI credentials and version, and the proxy.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    public class SendSetting
    {
        public Int32 Port { get; set; }
        public Int32 Timeout { get; set; }
        public Boolean Ssl { get; set; }
        public String CertificateFile { get; set; }
        public SslProtocolType SslProtocolType { get; set; }
        public OpenAPIAuthentication OpenAPIAuthentication { get; set; }
        public OpenAPIVersion OpenAPIVersion { get; set; }
        public ProxySetting ProxySetting { get; set; }
    }
}
