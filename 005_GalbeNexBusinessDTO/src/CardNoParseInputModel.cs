namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class CardNoParseInputModel
    {
        public string InputCardNo { get; set; }

        public string OutputCardNo { get; set; }
    }
}
