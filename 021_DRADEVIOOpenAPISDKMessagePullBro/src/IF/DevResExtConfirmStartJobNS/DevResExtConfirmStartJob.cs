namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtConfirmStartJobNS
{
    /// <summary>
    /// DevResExtConfirmStartJob message of the device (its fields are not used by this library's code).
    /// </summary>
    public class DevResExtConfirmStartJob
    {
    }
}
