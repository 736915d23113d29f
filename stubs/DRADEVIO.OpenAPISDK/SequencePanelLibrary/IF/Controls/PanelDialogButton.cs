// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): a button of a panel dialog.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    public class PanelDialogButton
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
