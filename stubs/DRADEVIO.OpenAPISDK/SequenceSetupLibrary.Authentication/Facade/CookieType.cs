// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): what the panel browser does with cookies.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum CookieType { NotUse, SendAndReceive }
}
