/*
 * Delegate whose handlers receive the sender and a DevExtNotifyGetApplicationInfoEventArgs.
 */
namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library
{
    public delegate void NotifyGetApplicationInfoEventHandler(object sender, DevExtNotifyGetApplicationInfoEventArgs e);
}
