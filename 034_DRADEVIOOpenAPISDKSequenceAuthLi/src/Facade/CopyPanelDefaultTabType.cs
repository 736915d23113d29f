namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// Initial tab of the copy screen, written as decimal text into CopyMainDisplay. Undefined stands for a code read back that this version does not name, and leaves CopyMainDisplay unset.
    /// </summary>
    public enum CopyPanelDefaultTabType
    {
        Undefined = -1
    }
}
