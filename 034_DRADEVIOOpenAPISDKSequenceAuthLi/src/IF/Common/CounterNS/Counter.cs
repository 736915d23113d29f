// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): a user's counters as the device reports them.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CounterNS
{
    public class Counter
    {
        public long Total { get; set; }
        public long ColorTotal { get; set; }
        public long MonochromeTotal { get; set; }
        public long DuplexTotal { get; set; }
        public long Originals { get; set; }
        public long Prints { get; set; }
        public long PrintSheets { get; set; }
        public long CopyTotal { get; set; }
        public long CopyTotalLarge { get; set; }
        public long CopyBlack { get; set; }
        public long CopyBlackLarge { get; set; }
        public long CopyFullColor { get; set; }
        public long CopyFullColorLarge { get; set; }
        public long CopySingleColor { get; set; }
        public long CopySingleColorLarge { get; set; }
        public long CopyBiColor { get; set; }
        public long CopyBiColorLarge { get; set; }
        public long PrintTotal { get; set; }
        public long PrintTotalLarge { get; set; }
        public long PrintBlack { get; set; }
        public long PrintBlackLarge { get; set; }
        public long PrintFullColor { get; set; }
        public long PrintFullColorLarge { get; set; }
        public long PrintBiColor { get; set; }
        public long PrintBiColorLarge { get; set; }
        public long ScanFaxPrint { get; set; }
        public long ScanFaxPrintLarge { get; set; }
        public long ScanFaxPrintBlack { get; set; }
        public long ScanFaxPrintBlackLarge { get; set; }
        public long ScanFaxPrintFullColor { get; set; }
        public long ScanFaxPrintFullColorLarge { get; set; }
        public long ScanFaxScans { get; set; }
        public long ScanFaxScansLarge { get; set; }
        public long FaxTx { get; set; }
        public long FaxRx { get; set; }
    }
}
