namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMDepartReportChartSearchParam
    {
        public string BeginDate { get; set; }

        public int ChartType { get; set; }

        public int? DepartmentId { get; set; }

        public string EndDate { get; set; }

        public int TopCount { get; set; }
    }
}
