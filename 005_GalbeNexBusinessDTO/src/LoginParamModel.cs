namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class LoginParamModel
    {
        public string Account { get; set; }

        public int? DomainId { get; set; }

        public string Password { get; set; }
    }
}
