// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the authentication server name and kind the device shows.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class AuthenticationServer
    {
        public string ServerName { get; set; }
        public AuthenticationServerType ServerType { get; set; }
    }
}
