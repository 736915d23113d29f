// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): the OpenAPI versions a device supports.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class SupportVersionList
    {
        public SupportVersion[] SupportVersion { get; set; }
    }
}
