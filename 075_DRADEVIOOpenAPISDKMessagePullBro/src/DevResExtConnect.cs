/*
 * Gives the callback shape for events carrying DevExtConnectEventArgs and their sender.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
}
