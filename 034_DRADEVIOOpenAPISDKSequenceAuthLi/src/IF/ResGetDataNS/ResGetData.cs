namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// Response message for data, carried by GetDataEventArgs.
    /// </summary>
    public class ResGetData
    {
    }
}
