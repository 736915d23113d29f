// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): a dialog the application opens on the panel.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class PanelDialog
    {
        public string DialogID { get; set; }
    }
}
