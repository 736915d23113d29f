/*
 * Delegate whose handlers receive the sender and a DevExtNotifySetApplicationInfoEventArgs.
 */
namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library
{
    public delegate void NotifySetApplicationInfoEventHandler(object sender, DevExtNotifySetApplicationInfoEventArgs e);
}
