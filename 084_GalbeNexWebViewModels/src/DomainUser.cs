namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DomainUser
    {
        public string Account { get; set; }

        public string CardNo { get; set; }

        public string Department { get; set; }

        public int DomainId { get; set; }

        public string Mail { get; set; }

        public string Name { get; set; }
    }
}
