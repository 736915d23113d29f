// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): proxy credentials.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS
{
    public class Credentials
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
