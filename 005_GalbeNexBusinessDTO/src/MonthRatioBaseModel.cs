namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机或复印机按月统计基本数据模型
    /// </summary>
    public class MonthRatioBaseModel
    {
        /// <summary>
        /// 报表统计年份
        /// </summary>
        public int ReportYear { get; set; }

        /// <summary>
        /// 报表统计月份
        /// </summary>
        public int ReportMonth { get; set; }

        /// <summary>
        /// 打印——黑白
        /// </summary>
        public int PrintBlackCount { get; set; }

        /// <summary>
        /// 打印——彩色
        /// </summary>
        public int PrintColorCount { get; set; }

        /// <summary>
        /// 打印——总页数
        /// </summary>  
        public int PrintTotalCount { get; set; }

        /// <summary>
        /// 打印机统计——同比比率
        /// </summary>
        public float? PrintSameRatio { get; set; }

        /// <summary>
        /// 打印机统计——环比比率
        /// </summary>
        public float? PrintChainRatio { get; set; }

        /// <summary>
        /// 复印——黑白
        /// </summary>
        public int CopyBlackCount { get; set; }

        /// <summary>
        /// 复印——彩色
        /// </summary>
        public int CopyColorCount { get; set; }

        /// <summary>
        /// 复印——总页数
        /// </summary>    
        public int CopyTotalCount { get; set; }

        /// <summary>
        /// 复印——同比比率
        /// </summary>
        public float? CopySameRatio { get; set; }

        /// <summary>
        /// 复印——环比比率
        /// </summary>
        public float? CopyChainRatio { get; set; }

        /// <summary>
        /// 扫描——总页数
        /// </summary>
        public int ScanTotalCount { get; set; }

        /// <summary>
        /// 扫描——同比比率
        /// </summary>
        public float? ScanSameRatio { get; set; }

        /// <summary>
        /// 扫描——环比比率
        /// </summary>
        public float? ScanChainRatio { get; set; }
    }
}
