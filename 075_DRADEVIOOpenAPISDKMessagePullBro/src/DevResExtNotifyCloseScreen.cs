/*
 * Declares the callback type for events raised with DevExtNotifyCloseScreenEventArgs.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);
}
