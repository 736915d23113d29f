namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtAuthenticateNS
{
    /// <summary>
    /// DevResExtAuthenticate message of the device (its fields are not used by this library's code).
    /// </summary>
    public class DevResExtAuthenticate
    {
    }
}
