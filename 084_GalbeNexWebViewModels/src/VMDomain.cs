namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMDomain
    {
        public string Domain { get; set; }

        public string DomainAdmin { get; set; }

        public string DomainPwd { get; set; }

        public int Id { get; set; }
    }
}
