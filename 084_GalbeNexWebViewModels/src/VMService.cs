namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMService
    {
        public int Id { get; set; }

        public string IpAddress { get; set; }

        public string MachineName { get; set; }

        public string Name { get; set; }

        public int ServiceType { get; set; }
    }
}
