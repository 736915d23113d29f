namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DomainInfo
    {
        public string Account { get; set; }

        public string Domain { get; set; }

        public int Id { get; set; }

        public string Password { get; set; }
    }
}
