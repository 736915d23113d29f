// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the shortcuts of the device's default panel.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class DefaultPanelShortcuts
    {
        public PanelShortcut Shortcut1 { get; set; }
        public PanelShortcut Shortcut2 { get; set; }
        public PanelShortcut Shortcut3 { get; set; }
        public PanelShortcut Shortcut4 { get; set; }
        public PanelShortcut Shortcut5 { get; set; }
    }
}
