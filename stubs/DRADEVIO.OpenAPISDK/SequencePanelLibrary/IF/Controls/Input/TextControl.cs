// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): an input control that holds a text the user does not type (e.g. a card number read by a reader).
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public class TextControl : InputControl
    {
        public TextControl() { }

        public TextControl(string id, string name, string text)
        {
            ID = id;
            Name = name;
            Text = text;
        }

        public string Text { get; set; }
    }
}
