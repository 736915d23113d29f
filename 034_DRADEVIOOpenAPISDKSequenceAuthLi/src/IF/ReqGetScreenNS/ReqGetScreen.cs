namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS
{
    /// <summary>
    /// Request message for a screen, carried by GetScreenEventArgs.
    /// </summary>
    public class ReqGetScreen
    {
    }
}
