/*
 * Declares the handler type for events passing DevExtStartJobEventArgs with their sender.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);
}
