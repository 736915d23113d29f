/*
 * Holds one chart series: a report type, a list of x-axis labels and a list of values. Both lists
 * are created empty in the constructor, so callers can append to them at once without a null
 * check.
 */
using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    public class ChartReportBaseDalModel
    {
        /// <summary>
        /// 报表类别ReportType（1打印码数，2复印码数，3扫描码数，4打印张数，5复印张数）
        /// </summary>
        public int DataType { get; set; }
        /// <summary>
        /// X轴名称集合
        /// </summary>
        public List<string> xAxis { get; set; }
        /// <summary>
        /// 记录集合
        /// </summary>
        public List<int> Values { get; set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public ChartReportBaseDalModel()
        {
            this.xAxis = new List<string>();
            this.Values = new List<int>();
        }

    }
}
