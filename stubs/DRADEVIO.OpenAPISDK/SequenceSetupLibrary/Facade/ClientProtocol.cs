// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): how a setup request reaches the device: its OpenAPI port, the client certificate and the setup function version.
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ClientProtocol
    {
        public ClientProtocol()
        {
            PortNo = 50001;
            FunctionVersion = new FunctionVersion { ApplicationType = ApplicationType.SetupApp };
        }

        /// <summary>The device's OpenAPI port (50001 unless the device was set otherwise).</summary>
        public int PortNo { get; set; }
        public string CertificateFile { get; set; }
        /// <summary>The SSL/TLS versions allowed when the port is an SSL one.</summary>
        public SslProtocolType SslProtocolType { get; set; }
        public FunctionVersion FunctionVersion { get; set; }
    }
}
