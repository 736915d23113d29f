/*
 * Describes one print service. IsMain, MainId and MainServiceName link it to another service, and
 * the name of that service is carried next to its id.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMPrintService
    {
        public int Id { get; set; }

        public string IpAddress { get; set; }

        public int IsEnabledFilter { get; set; }

        public int IsMain { get; set; }

        public int ListContentType { get; set; }

        public int ListType { get; set; }

        public string MachineName { get; set; }

        public int MainId { get; set; }

        public string MainServiceName { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Port is a plain int, and no range check happens here.
        /// </summary>
        public int Port { get; set; }

        public string SerialNumber { get; set; }
    }
}
