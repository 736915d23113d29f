namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// DevResExtStartJob message of the device (its fields are not used by this library's code).
    /// </summary>
    public class DevResExtStartJob
    {
    }
}
