namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DepartmentReportChartSeatchParam : ChartDataSearchModel
    {
        public string BeginDate { get; set; }

        public int ChartType { get; set; }

        public int? DepartmentId { get; set; }

        public string EndDate { get; set; }

        public int ReportType { get; set; }

        public int TopCount { get; set; }
    }
}
