// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): one item of a selection list.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    public class Selection
    {
        public Selection() { }

        public Selection(string id, string name)
        {
            ID = id;
            Name = name;
        }

        public string ID { get; set; }
        public string Name { get; set; }
    }
}
