namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserCountReportSearchParam : PageDataParamModel
    {
        public string Account { get; set; }

        public string BeginDate { get; set; }

        public int? DepartmentId { get; set; }

        public string EndDate { get; set; }

        public bool IsIncludeDown { get; set; }

        public string Name { get; set; }
    }
}
