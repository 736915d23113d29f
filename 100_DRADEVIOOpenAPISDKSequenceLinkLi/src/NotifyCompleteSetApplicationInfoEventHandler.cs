/*
 * The signature for handlers of the completion report that Receive raises.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, NotifyCompleteSetApplicationInfoEventArgs e);
}
