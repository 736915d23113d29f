// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): an OpenAPI protocol version.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class ProtocolVersion
    {
        public int Major { get; set; }
        public int Minor { get; set; }
    }
}
