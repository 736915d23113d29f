// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the panel screen showing a message.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class MessageScreen : PanelScreen
    {
        public MessageScreen(string screenID, string title) : base(screenID, title)
        {
        }
    }
}
