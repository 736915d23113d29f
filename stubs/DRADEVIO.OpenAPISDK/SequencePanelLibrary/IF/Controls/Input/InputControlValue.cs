// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the value the user entered in one input control.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public class InputControlValue
    {
        public string ID { get; set; }
        public string Value { get; set; }
    }
}
