namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class CardNoParseOutputModel
    {
        public string InputCardNo { get; set; }

        public string OutputCardNo { get; set; }

        public string ParseFunc { get; set; }

        public string SubstringCardNo { get; set; }

        public int SubstringIndex { get; set; }

        public int Substringlength { get; set; }
    }
}
