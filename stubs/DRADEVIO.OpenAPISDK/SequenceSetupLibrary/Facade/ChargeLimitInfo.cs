// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the charge a user may spend while the server is down.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ChargeLimitInfo
    {
        public bool Enabled { get; set; }
        public decimal Rental { get; set; }
    }
}
