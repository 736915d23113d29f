namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class ApprovalDelegateLogPageParamModel : PageDataParamModel
    {
        public int UserId { get; set; }
    }
}
