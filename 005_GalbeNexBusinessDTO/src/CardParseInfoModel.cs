namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class CardParseInfoModel
    {
        public int CardType { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public string ParseFunc { get; set; }

        public int SubstringIndex { get; set; }

        public int Substringlength { get; set; }
    }
}
