namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// ReportType codes 1 to 5 match DataType in ChartReportBaseDalModel. ChartType takes 1 or 2.
    /// </summary>
    public class ChartDataSearchDalModel
    {
        /// <summary>
        /// 报表类别（1维打印码数，2维复印码数，3维扫描码数，4维打印张数，5维复印张数）
        /// </summary>
        public int ReportType { get; set; }
        /// <summary>
        /// TOP多少名
        /// </summary>
        public int TopCount { get; set; }
        /// <summary>
        /// 图表类别(1饼状图，2矩阵单元格)
        /// </summary>
        public int ChartType { get; set; }
    }
}
