/*
 * Declares the handler signature for DevExtGetApplicationInfo events.
 */
namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library
{
    public delegate void GetApplicationInfoEventHandler(object sender, DevExtGetApplicationInfoEventArgs e);
}
