namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS
{
    /// <summary>
    /// Response message for a screen, carried by GetScreenEventArgs.
    /// </summary>
    public class ResGetScreen
    {
    }
}
