/*
 * Declares the handler signature for events passing DevExtAuthenticateEventArgs along with the
 * raising sender.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
}
