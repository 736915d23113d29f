namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserExistEamilModel
    {
        public string Email { get; set; }

        public int ID { get; set; }
    }
}
