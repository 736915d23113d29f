// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): the port and SSL use of the device's OpenAPI.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class OpenApiConfiguration
    {
        public int PortNo { get; set; }
        public bool Ssl { get; set; }
    }
}
