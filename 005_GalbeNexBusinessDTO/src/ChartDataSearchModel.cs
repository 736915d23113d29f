namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 图表报表查询参数
    /// </summary>
    public class ChartDataSearchModel
    {
        /// <summary>
        /// 报表类型
        /// </summary>
        public int ReportType { get; set; }

        /// <summary>
        /// 前几名
        /// </summary>
        public int TopCount { get; set; }

        /// <summary>
        /// 图表类型
        /// </summary>
        public int ChartType { get; set; }
    }
}
