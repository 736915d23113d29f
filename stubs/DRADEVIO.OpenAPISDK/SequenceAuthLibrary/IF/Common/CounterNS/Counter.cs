// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): a user's counters as the device reports them.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CounterNS
{
    public class Counter
    {
        public string Total { get; set; }
        public string ColorTotal { get; set; }
        public string MonochromeTotal { get; set; }
        public string DuplexTotal { get; set; }
        public string Originals { get; set; }
        public string Prints { get; set; }
        public string PrintSheets { get; set; }
        public string CopyTotal { get; set; }
        public string CopyTotalLarge { get; set; }
        public string CopyBlack { get; set; }
        public string CopyBlackLarge { get; set; }
        public string CopyFullColor { get; set; }
        public string CopyFullColorLarge { get; set; }
        public string CopySingleColor { get; set; }
        public string CopySingleColorLarge { get; set; }
        public string CopyBiColor { get; set; }
        public string CopyBiColorLarge { get; set; }
        public string PrintTotal { get; set; }
        public string PrintTotalLarge { get; set; }
        public string PrintBlack { get; set; }
        public string PrintBlackLarge { get; set; }
        public string PrintFullColor { get; set; }
        public string PrintFullColorLarge { get; set; }
        public string PrintBiColor { get; set; }
        public string PrintBiColorLarge { get; set; }
        public string ScanFaxPrint { get; set; }
        public string ScanFaxPrintLarge { get; set; }
        public string ScanFaxPrintBlack { get; set; }
        public string ScanFaxPrintBlackLarge { get; set; }
        public string ScanFaxPrintFullColor { get; set; }
        public string ScanFaxPrintFullColorLarge { get; set; }
        public string ScanFaxScans { get; set; }
        public string ScanFaxScansLarge { get; set; }
        public string FaxTx { get; set; }
        public string FaxRx { get; set; }
    }
}
