// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): one held job as the panel lists it.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    public class PrintObject
    {
        public PrintObject(string id, string name, string text)
        {
            ID = id;
            Name = name;
            Text = text;
            InfoButton = new PrintObjectInfoButton(id, name);
        }

        public string ID { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public int IconNo { get; set; }
        public string FilePath { get; set; }
        public PrintObjectInfoButton InfoButton { get; set; }
    }
}
