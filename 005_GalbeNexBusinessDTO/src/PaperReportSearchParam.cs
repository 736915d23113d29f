/*
 * Filter for the paper report, with a report type, an id, a date range and an optional department.
 */
using System.ComponentModel.DataAnnotations;
namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 纸张报告查询数据模型
    /// </summary>
    public class PaperReportSearchParam
    {
        public int ReportType { get; set; }

        public int Id { get; set; }

        /// <summary>
        /// The date range is kept as strings, so the code that reads it does any parsing.
        /// </summary>
        public string BeginDate { get; set; }

        public string EndDate { get; set; }

        /// <summary>
        /// Nullable, so a query can be made without a department.
        /// </summary>
        public int? DepartmentId { get; set; }
    }
}
