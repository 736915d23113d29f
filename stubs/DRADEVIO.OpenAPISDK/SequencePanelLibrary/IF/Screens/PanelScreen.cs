// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): a screen the application hands the panel.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class PanelScreen
    {
        public PanelScreen() { }

        public PanelScreen(string screenID, string title)
        {
            ScreenID = screenID;
            Title = title;
        }

        public string ScreenID { get; set; }
        public string Title { get; set; }
    }
}
