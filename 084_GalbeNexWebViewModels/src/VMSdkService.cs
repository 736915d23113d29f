/*
 * Describes one SDK service. MainId and MainServiceName link it to another service, and
 * PrinterBrand and ServiceType are plain ints.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMSdkService
    {
        public int Id { get; set; }

        public string IpAddress { get; set; }

        /// <summary>
        /// IsBackup is an int flag, not a bool.
        /// </summary>
        public int IsBackup { get; set; }

        public string MachineName { get; set; }

        public int MainId { get; set; }

        public string MainServiceName { get; set; }

        public string Name { get; set; }

        public int PrinterBrand { get; set; }

        public int ServiceType { get; set; }
    }
}
