// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "DateStamp.DateFormat" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintDateStampDateFormatSelectable
    {
        public bool dMMMyyyy { get; set; }
        public bool dMyy { get; set; }
        public bool Mdyy { get; set; }
        public bool MMMdyyyy { get; set; }
        public bool yyMd { get; set; }
    }
}
