// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): a server the device calls for an application.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ServerSetting
    {
        public string Address { get; set; }
        public int PortNo { get; set; }
        public bool Ssl { get; set; }
        /// <summary>Seconds.</summary>
        public int TimeOut { get; set; }
        /// <summary>The path on the server the device posts to.</summary>
        public string ConnectionDestinationURI { get; set; }
    }
}
