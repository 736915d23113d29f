namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DepartmentInfoModel
    {
        public int Id { get; set; }

        public int Level { get; set; }

        public string Name { get; set; }

        public int? ParentId { get; set; }
    }
}
