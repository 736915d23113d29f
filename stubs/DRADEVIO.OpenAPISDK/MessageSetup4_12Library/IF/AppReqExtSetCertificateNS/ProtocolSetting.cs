// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCertificateNS.ProtocolSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCertificateNS
{
    public class ProtocolSetting
    {
        public string EmailSend { get; set; }
        public string EmailReception { get; set; }
        public string TcpSocket { get; set; }
        public string Ldap { get; set; }
        public string WebDAVClient { get; set; }
        public string OpenAPI { get; set; }
        public string BMLinkS { get; set; }
        public string WebService { get; set; }
        public string Ipsec { get; set; }
        public string RemotePanel { get; set; }
        public string IEEE802 { get; set; }
        public string Smime { get; set; }
        public string ThinPrint { get; set; }

        public ProtocolSetting Clone()
        {
            ProtocolSetting copy = (ProtocolSetting)MemberwiseClone();
            return copy;
        }
    }
}
