using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// DepartmentId may be null. BeginDate and EndDate are non-nullable, so the chart range always
    /// has both ends.
    /// </summary>
    public class DepartmentReportChartSearchDalModel:ChartDataSearchDalModel
    {
        /// <summary>
        /// 部门ID
        /// </summary>
        public int? DepartmentId { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate { get; set; }
    }
}
