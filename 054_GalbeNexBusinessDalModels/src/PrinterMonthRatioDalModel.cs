namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Same monthly layout as DepartmentMonthRatioDalModel, keyed by printer instead of department.
    /// PrinterInfo_Id is not nullable, unlike Department_Id there, so every row belongs to a
    /// printer. Brand is an int code, like PrinterBrand on PrinterInfoDalModel. Same ratios compare
    /// against the same month a year earlier and Chain ratios against the previous month; the
    /// ratios are nullable floats while the counts are plain ints.
    /// </summary>
    public class PrinterMonthRatioDalModel
    {
        /// <summary>
        /// 月报表ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 报表年份
        /// </summary>
        public int ReportYear { get; set; }

        /// <summary>
        /// 报表月份
        /// </summary>
        public int ReportMonth { get; set; }

        /// <summary>
		/// 打印机Id
		/// </summary>
		public int PrinterInfo_Id { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get; set; }
        /// <summary>
        /// 打印机物理地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 打印机厂家
        /// </summary>
        public int Brand { get; set; }
        /// <summary>
        /// 打印黑白码数
        /// </summary>
        public int PrintBlackCount { get; set; }

        /// <summary>
        /// 打印彩色码数
        /// </summary>
        public int PrintColorCount { get; set; }

        /// <summary>
        /// 打印总码数
        /// </summary>
        public int PrintTotalCount { get; set; }

        /// <summary>
        /// 打印同比
        /// </summary>
        public float? PrintSameRatio { get; set; }

        /// <summary>
		/// 打印环比
		/// </summary>
		public float? PrintChainRatio { get; set; }

        /// <summary>
        /// 复印黑白码数
        /// </summary>
        public int CopyBlackCount { get; set; }

        /// <summary>
        /// 复印彩色码数
        /// </summary>
        public int CopyColorCount { get; set; }

        /// <summary>
        /// 复印总码数
        /// </summary>
        public int CopyTotalCount { get; set; }

        /// <summary>
        /// 复印同比
        /// </summary>
        public float? CopySameRatio { get; set; }

        /// <summary>
		/// 复印环比
		/// </summary>
		public float? CopyChainRatio { get; set; }

        /// <summary>
        /// 扫描总数
        /// </summary>
        public int ScanTotalCount { get; set; }

        /// <summary>
        /// 扫描同比
        /// </summary>
        public float? ScanSameRatio { get; set; }

        /// <summary>
		/// 扫描环比
		/// </summary>
		public float? ScanChainRatio { get; set; }
    }
}
