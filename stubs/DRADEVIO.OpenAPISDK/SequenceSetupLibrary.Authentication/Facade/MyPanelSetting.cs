// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): whether users may change their own panel.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class MyPanelSetting
    {
        public bool AllowUserEdit { get; set; }
        public bool AllowProgramMemoryShortcutEdit { get; set; }
    }
}
