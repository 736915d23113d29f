namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtAuthenticateNS
{
    /// <summary>
    /// DevReqExtAuthenticate message of the device (its fields are not used by this library's code).
    /// </summary>
    public class DevReqExtAuthenticate
    {
    }
}
