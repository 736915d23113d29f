/*
 * Holds one printer's copy, print and scan counters next to its Id, name, address and brand. Every
 * counter is a non-nullable int, so a printer with no activity reports 0, not null.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMPrinterCountReport
    {
        public string Address { get; set; }

        public int CopyBlackCount { get; set; }

        public int CopyColorCount { get; set; }

        public int CopyDuplexCount { get; set; }

        public int CopySimpleCount { get; set; }

        public int CopyTotalCount { get; set; }

        /// <summary>
        /// Id is the only key in the row; PrinterName and Address are carried only as text.
        /// </summary>
        public int Id { get; set; }

        public int PrintBlackCount { get; set; }

        public int PrintColorCount { get; set; }

        public int PrintDuplexCount { get; set; }

        public int PrintSimpleCount { get; set; }

        public int PrintTotalCount { get; set; }

        /// <summary>
        /// PrinterBrand is an int whose meaning is not defined here.
        /// </summary>
        public int PrinterBrand { get; set; }

        public string PrinterName { get; set; }

        public int ScanTotalCount { get; set; }
    }
}
