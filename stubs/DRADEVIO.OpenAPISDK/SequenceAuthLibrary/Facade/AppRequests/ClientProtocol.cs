// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): how an authentication application's request reaches the device: its OpenAPI port, the client certificate and the function version.
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    public class ClientProtocol
    {
        public ClientProtocol()
        {
            PortNo = 50001;
            FunctionVersion = new FunctionVersion();
        }

        /// <summary>The device's OpenAPI port (50001 unless the device was set otherwise).</summary>
        public int PortNo { get; set; }
        public string CertificateFile { get; set; }
        public FunctionVersion FunctionVersion { get; set; }
    }
}
