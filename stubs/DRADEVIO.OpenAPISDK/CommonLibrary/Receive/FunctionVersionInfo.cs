// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): the OpenAPI function version a device message came with.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Receive
{
    public class FunctionVersionInfo
    {
        public int Major { get; set; }
        public int Minor { get; set; }
    }
}
