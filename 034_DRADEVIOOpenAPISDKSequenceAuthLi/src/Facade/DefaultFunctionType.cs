namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// Initial screen of the panel, written as decimal text into InitialScreen. Undefined stands for a code read back that this version does not name; the setter refuses it.
    /// </summary>
    public enum DefaultFunctionType
    {
        ShortCut = 0,
        Undefined = -1
    }
}
