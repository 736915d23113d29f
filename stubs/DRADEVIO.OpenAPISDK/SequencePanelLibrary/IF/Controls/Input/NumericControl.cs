// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): a numeric input control.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public class NumericControl : InputControl
    {
        public NumericControl(string id, string name, string message)
        {
            ID = id;
            Name = name;
            Message = message;
        }

        public long Value { get; set; }
        public AsteriskDisplayType AsteriskDisplayType { get; set; }
        public InputType InputType { get; set; }
        public int MinLength { get; set; }
        public int MaxLength { get; set; }
    }
}
