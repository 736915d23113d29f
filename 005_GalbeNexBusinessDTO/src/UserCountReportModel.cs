namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserCountReportModel : ReportCountBaseModel
    {
        public string Account { get; set; }

        public string DepartmentName { get; set; }

        public int? Department_Id { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }
    }
}
