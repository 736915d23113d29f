namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class CardParseInfo
    {
        public string CardType { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public string ParseFunc { get; set; }

        public int SubstringIndex { get; set; }

        public int Substringlength { get; set; }
    }
}
