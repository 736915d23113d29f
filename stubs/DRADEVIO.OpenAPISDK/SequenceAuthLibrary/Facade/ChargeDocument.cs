// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): one document of a charged job.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class ChargeDocument
    {
        public string Size { get; set; }
    }
}
