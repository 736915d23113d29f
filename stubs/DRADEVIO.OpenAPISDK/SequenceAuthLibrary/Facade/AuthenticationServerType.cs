// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): kinds of authentication server.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public enum AuthenticationServerType { Internal, External, Other }
}
