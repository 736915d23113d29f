/*
 * The signature for handlers of the NotifySetApplicationInfo requests that Receive raises.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    public delegate void NotifySetApplicationInfoEventHandler(object sender, NotifySetApplicationInfoEventArgs e);
}
