// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "DateStamp" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintDateStampSelectable
    {
        public bool Off { get; set; }
        public bool On { get; set; }
    }
}
