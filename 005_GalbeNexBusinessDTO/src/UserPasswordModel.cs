namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserPasswordModel
    {
        public int Id { get; set; }

        public string NewPassword { get; set; }

        public string OldPassword { get; set; }
    }
}
