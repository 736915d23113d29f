namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DomainSearchParamModel
    {
        public int DomainId { get; set; }

        public DomainFieldModel Fields { get; set; }

        public bool IsShowExistUser { get; set; }

        public string Path { get; set; }
    }
}
