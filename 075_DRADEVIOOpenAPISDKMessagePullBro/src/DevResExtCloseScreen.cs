/*
 * Handler signature for events that deliver DevExtCloseScreenEventArgs with their sender.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);
}
