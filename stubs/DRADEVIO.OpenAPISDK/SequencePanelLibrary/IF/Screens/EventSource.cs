// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the screen and control a panel event came from.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class EventSource
    {
        public string ScreenID { get; set; }
        public string ControlID { get; set; }
    }
}
