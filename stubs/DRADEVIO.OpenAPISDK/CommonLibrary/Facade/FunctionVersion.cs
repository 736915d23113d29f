// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): the OpenAPI function version an application or a message is written for.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public class FunctionVersion
    {
        public ApplicationType ApplicationType { get; set; }
        public int Major { get; set; }
        public int Minor { get; set; }
        public string Special { get; set; }
    }
}
