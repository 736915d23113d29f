namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Usage for one department in one calendar month, keyed by ReportYear and ReportMonth.
    /// Department_Id is nullable, so a row may have no department id. Same ratios compare against
    /// the same month one year earlier, and Chain ratios against the previous month. The ratios are
    /// nullable floats while the counts are plain ints, so a ratio can be missing when the counts
    /// are not. Scan has only a total, with no black and colour split.
    /// </summary>
    public class DepartmentMonthRatioDalModel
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
        /// 部门Id
        /// </summary>
        public int? Department_Id { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }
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
