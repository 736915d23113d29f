namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS
{
    /// <summary>
    /// Request message for data, carried by GetDataEventArgs.
    /// </summary>
    public class ReqGetData
    {
    }
}
