// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the list (search) button of a SearchStringControl.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public class ListButton
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
