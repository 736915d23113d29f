namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMDepartReportSearchParam : PageParameter
    {
        public string BeginDate { get; set; }

        public int? DepartmentId { get; set; }

        public string EndDate { get; set; }

        public bool IncludeUser { get; set; }

        public int UserId { get; set; }
    }
}
