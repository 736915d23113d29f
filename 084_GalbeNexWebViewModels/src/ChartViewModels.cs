/*
 * Plain data shapes for chart output and a tree test. ChartData pairs x-axis labels with integer
 * values. LineChartSeries carries one named integer series, and VMChartDataSearchModel holds the
 * report type, top count and chart type filters. TestModel fixes its icon class.
 */
using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Has no members, so any instance carries no data.
    /// </summary>
    public class BarCharSeries
    {

    }
    public class ChartData
    {
        public int DataType { get; set; }
        public List<string> xAxis { get; set; }
        public List<int> Values { get; set; }
    }

    public class LineChartSeries
    {
        /// <summary>
        /// Getter-only constant, so every series reports "line" and callers cannot set it.
        /// </summary>
        public string type => "line";
        public string name { get; set; }
        public int symbolSize { get; set; }
        public bool step { get; set; }
        public List<int> data { get; set; }
    }

    public class VMChartDataSearchModel
    {
        /// <summary>
        /// 报表类型 -1 所有数据 0： 部门报表 1： 个人报表
        /// </summary>
        public int ReportType { get; set; }
        /// <summary>
        /// top多少条/人
        /// </summary>
        public int TopCount { get; set; }
        /// <summary>
        /// 比例图类型 1黑白 2彩色
        /// </summary>
        public int ChartType { get; set; }
    }
    public class TestModel
    {
        public int id { get; set; }
        public string text { get; set; }
        public string state { get; set; }
        public string testValue { get; set; }
        /// <summary>
        /// Getter-only constant, so every node reports "emptyico".
        /// </summary>
        public string iconCls => "emptyico";
    }
}
