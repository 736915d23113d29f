// Stand-in for the device vendor's OpenAPI SDK library ReceiveMessageLibrary (not served): handler of a device request.
namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public delegate void DevReqMessageEventHandler(object sender, DevRequestEventArgs e);
}
