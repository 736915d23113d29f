// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): logs in to the device as administrator.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class LoginAdminRequest : SetupRequest
    {
        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
