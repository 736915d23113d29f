// Stand-in for the device vendor's OpenAPI SDK library BaseLayer (not served): the OpenAPI protocol version spoken to the device.
namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    public class ExVersion
    {
        public short Major;
        public short Minor;
        public ImplementVersion ImplementVersion;
    }
}
