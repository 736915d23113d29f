namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DepartmentAddModel
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int OperationUserId { get; set; }

        public int? ParentId { get; set; }
    }
}
