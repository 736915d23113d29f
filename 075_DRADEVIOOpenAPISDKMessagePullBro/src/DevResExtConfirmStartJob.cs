/*
 * Defines how subscribers receive DevExtConfirmStartJobEventArgs together with the object raising
 * it.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);
}
