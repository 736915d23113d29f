namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// Codes written as decimal text into the shortcut elements. Undefined stands for a code read
    /// back that this version does not name; the setters refuse it. ScanFaxFunction is the same
    /// code as ScanFax, the code ShortcutPanel reads back into a ScanFaxFunctionShortcut.
    /// </summary>
    public enum ShortcutType
    {
        None = 0,
        Function = 1,
        CopyFunction = 2,
        ScanFax = 3,
        ScanFaxFunction = ScanFax,
        CopyProgram = 5,
        ScanFaxProgram = 6,
        OpenAPIApplication = 7,
        ExternalAppsButton = 8,
        SystemBox = 9,
        UserConfiguration = 10,
        WidgetFunction = 11,
        EcoFunction = 12,
        AddressSetting = 13,
        NonSupportFunction = 14,
        Undefined = -1
    }
}
