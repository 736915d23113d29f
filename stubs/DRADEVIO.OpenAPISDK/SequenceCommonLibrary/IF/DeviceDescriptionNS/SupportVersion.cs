// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): one supported OpenAPI version.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class SupportVersion
    {
        public OpenApiVersion OpenApiVersion { get; set; }
    }
}
