// Stand-in for the device vendor's OpenAPI SDK library BaseLayer (not served): the implementation part of the OpenAPI version.
namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    public class ImplementVersion
    {
        public string Core;
        public string DeviceCustomize;
    }
}
