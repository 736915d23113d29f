namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DepartmentMonthRatioSearchModel : MonthRatioSearchModel
    {
        public string DepartmentName { get; set; }
    }
}
