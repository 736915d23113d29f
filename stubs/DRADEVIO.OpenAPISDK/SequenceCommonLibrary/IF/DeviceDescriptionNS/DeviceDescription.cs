// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): the description a device publishes of itself.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class DeviceDescription
    {
        public Device device { get; set; }
        public Configuration Configuration { get; set; }
        public External External { get; set; }
    }
}
