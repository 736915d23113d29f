// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): base of the input controls on a panel screen.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public class InputControl
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Message { get; set; }
        public int IconNo { get; set; }
        public bool CausesValidation { get; set; }
        public MeaningType MeaningType { get; set; }
        public UsageType UsageType { get; set; }
        public EditType EditType { get; set; }
    }
}
