namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class CardParsePageDataParamModel : PageDataParamModel
    {
        public int? CardType { get; set; }

        public string Keyword { get; set; }
    }
}
