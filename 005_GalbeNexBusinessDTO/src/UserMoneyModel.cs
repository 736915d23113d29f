namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserMoneyModel
    {
        public string Account { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public int Id { get; set; }

        public long Money { get; set; }

        public string Name { get; set; }
    }
}
