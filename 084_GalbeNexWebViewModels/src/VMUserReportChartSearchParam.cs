/*
 * Chart search filters for users with no paging. DepartmentId is int? so it can be left unset,
 * while ChartType, ReportType and TopCount always carry a value.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMUserReportChartSearchParam
    {
        public string Account { get; set; }

        public string BeginDate { get; set; }

        public int ChartType { get; set; }

        public int? DepartmentId { get; set; }

        public string EndDate { get; set; }

        public string Name { get; set; }

        public int ReportType { get; set; }

        public int TopCount { get; set; }
    }
}
