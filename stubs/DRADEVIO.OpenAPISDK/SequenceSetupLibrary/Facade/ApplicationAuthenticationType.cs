// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): how an application's user is authenticated.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum ApplicationAuthenticationType
    {
        None,
        Card,
        ExternalServerAuthentication,
        UserName,
    }
}
