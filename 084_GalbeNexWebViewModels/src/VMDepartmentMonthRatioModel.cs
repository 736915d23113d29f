namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Adds per-department monthly figures to the month-ratio base. It holds black, color and total
    /// counts for print and copy and a scan total. Each of print, copy and scan also gets
    /// same-period and chain ratios.
    /// </summary>
    public class VMDepartmentMonthRatioModel : VMMonthRatioBaseModel
    {
        public int? Department_Id { get; set; }
        public string DepartmentName { get; set; }
        public int PrintBlackCount { get; set; }
        public int PrintColorCount { get; set; }
        public int PrintTotalCount { get; set; }
        /// <summary>
        /// Ratios are nullable, unlike the counts, so a ratio can be absent.
        /// </summary>
        public float? PrintSameRatio { get; set; }
        public float? PrintChainRatio { get; set; }
        public int CopyBlackCount { get; set; }
        public int CopyColorCount { get; set; }
        public int CopyTotalCount { get; set; }
        public float? CopySameRatio { get; set; }
        public float? CopyChainRatio { get; set; }
        public int ScanTotalCount { get; set; }
        public float? ScanSameRatio { get; set; }
        public float? ScanChainRatio { get; set; }
    }
}
