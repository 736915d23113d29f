namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtAuthenticateNS
{
    /// <summary>
    /// DevResExtAuthenticate message of the device (its fields are not used by this library's code).
    /// </summary>
    public class DevResExtAuthenticate
    {
    }
}
