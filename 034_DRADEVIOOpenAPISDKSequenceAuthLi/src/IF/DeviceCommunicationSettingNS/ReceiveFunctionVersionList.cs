namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// List of the function versions that can be received, held by Configuration. The library's files read none of its content.
    /// </summary>
    public class ReceiveFunctionVersionList
    {
    }
}
