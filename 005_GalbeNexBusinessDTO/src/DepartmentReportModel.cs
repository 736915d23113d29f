namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DepartmentReportModel : ReportCountBaseModel
    {
        public string DepartmentName { get; set; }

        public int Id { get; set; }
    }
}
