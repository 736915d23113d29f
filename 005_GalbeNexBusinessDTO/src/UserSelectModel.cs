namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserSelectModel
    {
        public string Account { get; set; }

        public int? DepartmentId { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }
    }
}
