namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DepartmentDeleteModel
    {
        public int Id { get; set; }

        public int OperationUserId { get; set; }
    }
}
