/*
 * Fixes the handler signature for events passing DevExtGetDataEventArgs plus sender.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
}
