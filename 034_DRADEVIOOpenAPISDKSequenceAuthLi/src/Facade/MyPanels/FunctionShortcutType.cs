namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// Codes written as decimal text into the shortcut elements. Undefined stands for a code read
    /// back that this version does not name; the setters refuse it.
    /// </summary>
    public enum FunctionShortcutType
    {
        Copy = 0,
        Box = 1,
        ImagePanel = 2,
        ScanFax = 3,
        WebBrowser = 4,
        Undefined = -1
    }
}
