// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): a folder entry on the pull-print directory screen.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    public class DirectoryControl
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
