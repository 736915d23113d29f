// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): a dialog the application opens on the panel.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class PanelDialog
    {
        public PanelDialog() { }

        public PanelDialog(string dialogID, string title)
        {
            DialogID = dialogID;
            Title = title;
        }

        public string Title { get; set; }
        public string DialogID { get; set; }
    }
}
