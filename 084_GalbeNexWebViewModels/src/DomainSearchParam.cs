namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DomainSearchParam
    {
        public int DomainId { get; set; }

        public string Path { get; set; }
    }
}
