namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserResetPageParamModel : PageDataParamModel
    {
        public string UserAccount { get; set; }

        public string UserName { get; set; }
    }
}
