// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the card reader a login came through (None: typed at the panel).
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public enum AuthenticationDeviceCardType { None, NotInstalled, IcCard }
}
