// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): an OpenAPI version (protocol and implementation).
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class OpenApiVersion
    {
        public ProtocolVersion ProtocolVersion { get; set; }
        public ImplementVersion ImplementVersion { get; set; }
    }
}
