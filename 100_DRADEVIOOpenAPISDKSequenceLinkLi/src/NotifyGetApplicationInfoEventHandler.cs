/*
 * The signature for handlers of the NotifyGetApplicationInfo requests that Receive raises.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    public delegate void NotifyGetApplicationInfoEventHandler(object sender, NotifyGetApplicationInfoEventArgs e);
}
