// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): the version of one function.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class FunctionVersion
    {
        public int Major { get; set; }
        public int Minor { get; set; }
    }
}
