namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// DevResExtGetData message of the device (its fields are not used by this library's code).
    /// </summary>
    public class DevResExtGetData
    {
    }
}
