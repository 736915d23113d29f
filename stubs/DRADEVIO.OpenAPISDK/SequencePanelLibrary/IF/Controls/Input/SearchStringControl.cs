// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): a text input with a list button beside it that lets the user pick the text from a search.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public class SearchStringControl : StringControl
    {
        public SearchStringControl() { }

        public SearchStringControl(string id, string name, string text) : base(id, name, text) { }

        public ButtonSize ButtonSize { get; set; }
        public ListButton ListButton { get; set; } = new ListButton();
    }
}
