namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtGetScreenNS
{
    /// <summary>
    /// DevResExtGetScreen message of the device (its fields are not used by this library's code).
    /// </summary>
    public class DevResExtGetScreen
    {
    }
}
