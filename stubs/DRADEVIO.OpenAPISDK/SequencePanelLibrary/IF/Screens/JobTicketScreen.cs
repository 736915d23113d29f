// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the panel screen listing the job tickets.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class JobTicketScreen : PanelScreen
    {
        public JobTicketScreen(string screenID, string title) : base(screenID, title)
        {
        }

        public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ButtonSize ButtonSize { get; set; }
    }
}
