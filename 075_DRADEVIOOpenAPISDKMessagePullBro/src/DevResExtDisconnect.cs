/*
 * Declares the subscriber signature for events raised with DevExtDisconnectEventArgs.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);
}
