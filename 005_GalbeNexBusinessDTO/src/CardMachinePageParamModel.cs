namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class CardMachinePageParamModel : PageDataParamModel
    {
        public string Keyword { get; set; }
    }
}
