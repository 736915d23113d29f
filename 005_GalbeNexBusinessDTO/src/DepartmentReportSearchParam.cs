namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DepartmentReportSearchParam : PageDataParamModel
    {
        public string BeginDate { get; set; }

        public int? DepartmentId { get; set; }

        public string EndDate { get; set; }
    }
}
