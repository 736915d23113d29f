// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the details button of a listed job.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    public class PrintObjectInfoButton
    {
        public PrintObjectInfoButton(string id, string name)
        {
            ID = id;
            Name = name;
        }

        public string ID { get; set; }
        public string Name { get; set; }
    }
}
