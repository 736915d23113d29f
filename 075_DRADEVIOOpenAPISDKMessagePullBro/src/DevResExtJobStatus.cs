/*
 * Handler signature for events that report DevExtJobStatusEventArgs alongside their sender.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
}
