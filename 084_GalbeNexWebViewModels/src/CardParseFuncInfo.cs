namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class CardParseFuncInfo
    {
        public string InputCardNo { get; set; }

        public string OutputCardNo { get; set; }

        public string ParseFunc { get; set; }

        public string SubstringCardNo { get; set; }

        public int SubstringIndex { get; set; }

        public int Substringlength { get; set; }
    }
}
