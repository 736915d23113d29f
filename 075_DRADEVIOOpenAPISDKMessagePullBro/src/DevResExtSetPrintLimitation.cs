/*
 * Defines the subscriber signature for events carrying DevExtSetPrintLimitationEventArgs and
 * sender.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    public delegate void SetPrintLimitationEventHandler(object sender, DevExtSetPrintLimitationEventArgs e);
}
