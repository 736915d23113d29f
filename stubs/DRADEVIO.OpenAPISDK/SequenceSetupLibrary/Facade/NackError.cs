// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): why the device refused the last setup request (or why it could not be reached).
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class NackError
    {
        public string ErrorCode { get; set; }
        public string Description { get; set; }
    }
}
