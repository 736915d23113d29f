namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// Codes written as decimal text into the shortcut elements. Undefined stands for a code read
    /// back that this version does not name; the setters refuse it.
    /// </summary>
    public enum CopyFunctionShortcutType
    {
        Color = 0,
        DepulexAndCombine = 1,
        Finishing = 2,
        Paper = 3,
        Zoom = 4,
        Undefined = -1
    }
}
