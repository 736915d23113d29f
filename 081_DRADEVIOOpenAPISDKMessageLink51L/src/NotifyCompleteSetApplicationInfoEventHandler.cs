/*
 * Delegate whose handlers receive the sender and a
 * DevExtNotifyCompleteSetApplicationInfoEventArgs.
 */
namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library
{
    public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e);
}
