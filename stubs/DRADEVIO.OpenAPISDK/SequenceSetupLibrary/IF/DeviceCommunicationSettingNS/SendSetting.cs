// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the transport settings of the requests to the device.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    public class SendSetting
    {
        public int Timeout { get; set; }
        public bool Ssl { get; set; }
        public int Port { get; set; }
        public string CertificateFile { get; set; }
        public OpenAPIVersion OpenAPIVersion { get; set; }
        public OpenAPIAuthentication OpenAPIAuthentication { get; set; }
    }
}
