// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the box use a user is allowed while the server is down.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class BoxLimitInfo
    {
        public bool Enabled { get; set; }
        public int Rental { get; set; }
    }
}
