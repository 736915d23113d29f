/*
 * Declares the handler type for events that supply DevExtGetScreenEventArgs with sender.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
}
