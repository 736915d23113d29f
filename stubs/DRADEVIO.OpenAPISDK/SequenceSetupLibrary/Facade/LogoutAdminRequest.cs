// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): ends the administrator login on the device.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class LogoutAdminRequest : SetupRequest
    {
        public bool Send(string ipAddress)
        {
            return Post(ipAddress, null, null) != null;
        }
    }
}
