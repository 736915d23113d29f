namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserDeleteModel
    {
        public int Id { get; set; }

        public int OperationUserId { get; set; }
    }
}
