// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): one shortcut of the device's default panel.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class PanelShortcut
    {
        public ShortcutType Type { get; set; }
    }
}
