// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the link button of a panel screen.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    public class LinkButton
    {
        public bool Enable { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
