// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): the OpenAPI configuration part of a description.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class Configuration
    {
        public OpenApiConfiguration OpenApiConfiguration { get; set; }
        public SupportVersionList SupportVersionList { get; set; }
        public DeviceConfiguration DeviceConfiguration { get; set; }
    }
}
