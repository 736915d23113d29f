namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DocumentOutputModel
    {
        public int ColorType { get; set; }

        public int PageCount { get; set; }

        public string PageSize { get; set; }

        public int SimpleDuplexType { get; set; }
    }
}
