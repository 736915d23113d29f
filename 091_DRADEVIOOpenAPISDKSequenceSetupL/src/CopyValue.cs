namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// The converters under V*/Convert call "new CopyValue()" with no using that supplies it, so the name
    /// resolves here, in the library's own namespace. The copying is CommonLibrary's (path tables in both
    /// directions, nested IF objects rebuilt as the message library's types), not 037's Define-only one.
    /// </summary>
    internal class CopyValue : DRADEVIO.OpenAPISDK.CommonLibrary.Convert.CopyValue
    {
    }
}
