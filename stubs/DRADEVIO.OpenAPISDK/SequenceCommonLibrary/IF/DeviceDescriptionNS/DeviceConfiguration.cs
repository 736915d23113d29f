// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): the device part of a description.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class DeviceConfiguration
    {
        public string ProductName { get; set; }
    }
}
