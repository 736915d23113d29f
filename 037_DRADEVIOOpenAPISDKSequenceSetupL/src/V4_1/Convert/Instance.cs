namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// This version's factory for CopyValue: creates SDK definition objects by full type name and
    /// splits arrays, as the library-wide Instance does.
    /// </summary>
    internal class Instance : DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Instance
    {
    }
}
