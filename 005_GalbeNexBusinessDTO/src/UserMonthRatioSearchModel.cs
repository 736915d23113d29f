namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserMonthRatioSearchModel : MonthRatioSearchModel
    {
        public string Account { get; set; }

        public string DepartmentName { get; set; }

        public string UserName { get; set; }
    }
}
