namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>Single: receive on the send version (or the given list). Any: receive on every supported version.</summary>
    public enum ReceiveFunctionVersionType
    {
        Single,
        Any,
    }
}
