namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS
{
    /// <summary>
    /// Response message for control data, carried by GetControlDataEventArgs.
    /// </summary>
    public class ResGetControlData
    {
    }
}
