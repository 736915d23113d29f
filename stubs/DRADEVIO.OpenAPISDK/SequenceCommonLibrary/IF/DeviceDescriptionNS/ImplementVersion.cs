// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): an OpenAPI implementation version.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class ImplementVersion
    {
        public string Core { get; set; }
        public string DeviceCustomize { get; set; }
    }
}
