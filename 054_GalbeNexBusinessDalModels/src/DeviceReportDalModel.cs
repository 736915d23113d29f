/*
 * Plain property bag with no logic of its own. Each counter pairs A3, A4, A5, Other, Simple or
 * Duplex with colour or black and with print or copy, giving 24 counters: the colour ones first,
 * then the black ones in the same order. TotalCount, TotalScan and OutputTotalCost follow them.
 */
namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// One printer's output over a date range for the export: print and copy counts apart for every paper size and colour, plus scans.
    /// </summary>
    public class DeviceReportDalModel
    {
        public int Id { get; set; }
        public string IP { get; set; }
        public string PrinterName { get; set; }
        /// <summary>
        /// Stored as an int code, not a name.
        /// </summary>
        public int PrinterBrand { get; set; }
        public string ServiceName { get; set; }
        public int A3ColorPrint { get; set; }
        public int A3ColorCopy { get; set; }
        public int A4ColorPrint { get; set; }
        public int A4ColorCopy { get; set; }
        public int A5ColorPrint { get; set; }
        public int A5ColorCopy { get; set; }
        public int OtherColorPrint { get; set; }
        public int OtherColorCopy { get; set; }
        public int SimpleColorPrint { get; set; }
        public int SimpleColorCopy { get; set; }
        public int DuplexColorPrint { get; set; }
        public int DuplexColorCopy { get; set; }
        public int A3BlackPrint { get; set; }
        public int A3BlackCopy { get; set; }
        public int A4BlackPrint { get; set; }
        public int A4BlackCopy { get; set; }
        public int A5BlackPrint { get; set; }
        public int A5BlackCopy { get; set; }
        public int OtherBlackPrint { get; set; }
        public int OtherBlackCopy { get; set; }
        public int SimpleBlackPrint { get; set; }
        public int SimpleBlackCopy { get; set; }
        public int DuplexBlackPrint { get; set; }
        public int DuplexBlackCopy { get; set; }
        /// <summary>
        /// Nothing here derives TotalCount or TotalScan from the other fields; callers must fill
        /// them in separately.
        /// </summary>
        public int TotalCount { get; set; }
        public int TotalScan { get; set; }
        /// <summary>
        /// A long, wider than the int counters.
        /// </summary>
        public long OutputTotalCost { get; set; }
    }
}
