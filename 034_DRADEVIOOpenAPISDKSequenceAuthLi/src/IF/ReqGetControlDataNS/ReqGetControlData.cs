namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS
{
    /// <summary>
    /// Request message for control data, carried by GetControlDataEventArgs.
    /// </summary>
    public class ReqGetControlData
    {
    }
}
