namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtDisconnectNS
{
    /// <summary>
    /// DevResExtDisconnect message of the device (its fields are not used by this library's code).
    /// </summary>
    public class DevResExtDisconnect
    {
    }
}
