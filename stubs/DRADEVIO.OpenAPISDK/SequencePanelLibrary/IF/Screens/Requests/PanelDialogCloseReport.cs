// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): which dialog control closed it, and by whom.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class PanelDialogCloseReport
    {
        public EventSource EventSource { get; set; } = new EventSource();
        public bool UserClosed { get; set; }
        public string UserName { get; set; }
    }
}
