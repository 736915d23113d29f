// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the panel screen showing a picture and a text.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class BitmapScreen : PanelScreen
    {
        public BitmapScreen(string screenID, string title, string text) : base(screenID, title)
        {
            Text = text;
        }

        public string Text { get; set; }
    }
}
