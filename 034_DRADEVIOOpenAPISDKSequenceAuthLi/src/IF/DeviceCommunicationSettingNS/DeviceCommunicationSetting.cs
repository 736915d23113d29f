namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Device communication setting, held by Configuration. The library's files read none of its content.
    /// </summary>
    public class DeviceCommunicationSetting
    {
    }
}
