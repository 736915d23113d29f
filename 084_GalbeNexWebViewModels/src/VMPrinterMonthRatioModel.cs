/*
 * Adds one printer's monthly counts and ratios to the fields inherited from VMMonthRatioBaseModel.
 * Counts are ints and each ratio is a float?, so a ratio can be null while its counts are 0.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMPrinterMonthRatioModel : VMMonthRatioBaseModel
    {
        public string Address { get; set; }

        public int Brand { get; set; }

        public int CopyBlackCount { get; set; }

        /// <summary>
        /// Chain and same ratios exist for copy, print and scan. Nothing here computes them from
        /// the counts.
        /// </summary>
        public float? CopyChainRatio { get; set; }

        public int CopyColorCount { get; set; }

        public float? CopySameRatio { get; set; }

        public int CopyTotalCount { get; set; }

        public int PrintBlackCount { get; set; }

        public float? PrintChainRatio { get; set; }

        public int PrintColorCount { get; set; }

        public float? PrintSameRatio { get; set; }

        public int PrintTotalCount { get; set; }

        /// <summary>
        /// PrinterInfo_Id keeps its underscore, unlike the Id property in VMPrinterCountReport.
        /// </summary>
        public int PrinterInfo_Id { get; set; }

        public string PrinterName { get; set; }

        public float? ScanChainRatio { get; set; }

        public float? ScanSameRatio { get; set; }

        public int ScanTotalCount { get; set; }
    }
}
