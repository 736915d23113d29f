namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtStartJobNS
{
    /// <summary>
    /// DevReqExtStartJob message of the device (its fields are not used by this library's code).
    /// </summary>
    public class DevReqExtStartJob
    {
    }
}
