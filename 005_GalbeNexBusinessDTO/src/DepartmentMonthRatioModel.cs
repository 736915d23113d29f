namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DepartmentMonthRatioModel : MonthRatioBaseModel
    {
        public string DepartmentName { get; set; }

        public int? Department_Id { get; set; }
    }
}
