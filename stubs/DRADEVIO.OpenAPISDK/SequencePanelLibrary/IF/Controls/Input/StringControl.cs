// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): a text input control.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public class StringControl : InputControl
    {
        public StringControl() { }

        public StringControl(string id, string name, string text)
        {
            ID = id;
            Name = name;
            Text = text;
        }

        public string Text { get; set; }
        public AsteriskDisplayType AsteriskDisplayType { get; set; }
        public KeyBoardType KeyBoardType { get; set; }
        public int MinLength { get; set; }
        public int MaxLength { get; set; }
    }
}
