// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): the device element of a description (its unique device name).
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class Device
    {
        public string UDN { get; set; }
    }
}
