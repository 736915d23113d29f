namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// Codes written as decimal text into the shortcut elements. Undefined stands for a code read
    /// back that this version does not name; the setters refuse it.
    /// </summary>
    public enum SystemBoxShortcutType
    {
        SecurityDocument = 0,
        ForcibleMemoryReceive = 1,
        AuthenticationPrint = 2,
        Undefined = -1
    }
}
