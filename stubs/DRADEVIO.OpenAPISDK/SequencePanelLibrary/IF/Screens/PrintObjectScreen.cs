// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the panel screen listing print objects.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class PrintObjectScreen : PanelScreen
    {
        public PrintObjectScreen(string screenID, string title) : base(screenID, title) { }

        public bool EnableSelectAllButton { get; set; }
        public bool EnableDeleteButton { get; set; }
        public bool EnablePrintObjectInfoButton { get; set; }
    }
}
