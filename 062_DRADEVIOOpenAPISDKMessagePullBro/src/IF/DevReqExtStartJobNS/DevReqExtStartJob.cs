namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtStartJobNS
{
    /// <summary>
    /// DevReqExtStartJob message of the device (its fields are not used by this library's code).
    /// </summary>
    public class DevReqExtStartJob
    {
    }
}
