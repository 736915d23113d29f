namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS
{
    /// <summary>
    /// Device information, held by Configuration. The library's files read none of its content.
    /// </summary>
    public class DeviceInfo
    {
    }
}
