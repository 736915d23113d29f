// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): whether the device reaches an application's servers through its proxy.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ProxySetting
    {
        public bool UseProxy { get; set; }
        /// <summary>Addresses reached without the proxy.</summary>
        public string BypassAddresses { get; set; }
    }
}
