// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): why the device refused the last request (or why it could not be reached).
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    public class NackError
    {
        public string ErrorCode { get; set; }
        public string Description { get; set; }
    }
}
