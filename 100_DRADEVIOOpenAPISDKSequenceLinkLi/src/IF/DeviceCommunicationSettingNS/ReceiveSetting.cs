/*
 * Settings for receiving connections: the listen port, SSL with its protocol versions and
 * certificate file, whether a client certificate is required, the timeouts, and proxy use.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    public class ReceiveSetting
    {
        public Int32 Port { get; set; }
        public Boolean Ssl { get; set; }
        public SslProtocolType SslProtocolType { get; set; }
        public String CertificateFilePath { get; set; }
        public Boolean ClientCertificateRequired { get; set; }
        public Int32 Timeout { get; set; }
        public Int32 KeepAliveTimeout { get; set; }
        public Boolean UseProxy { get; set; }
    }
}
