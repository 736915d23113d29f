// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "DateStamp.TimeFormat" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintDateStampTimeFormatSelectable
    {
        public bool hm { get; set; }
        public bool Hm { get; set; }
        public bool NotDisplay { get; set; }
    }
}
