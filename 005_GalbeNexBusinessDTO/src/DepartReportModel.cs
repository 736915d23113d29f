namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DepartReportModel : ReportModel
    {
        public string DepartmentName { get; set; }

        public int Id { get; set; }

        public int? ParentId { get; set; }
    }
}
