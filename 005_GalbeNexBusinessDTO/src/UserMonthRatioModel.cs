namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserMonthRatioModel : MonthRatioBaseModel
    {
        public string Account { get; set; }

        public string DepartmentName { get; set; }

        public int? Department_Id { get; set; }

        public string UserName { get; set; }

        public int User_Id { get; set; }
    }
}
