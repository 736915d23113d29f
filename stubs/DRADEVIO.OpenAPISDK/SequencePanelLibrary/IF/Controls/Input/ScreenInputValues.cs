// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): a screen as the device returns it: its ID and the values entered.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public class ScreenInputValues
    {
        public string ScreenID { get; set; }
        public InputControlValueList InputControlValues { get; set; } = new InputControlValueList();
    }
}
