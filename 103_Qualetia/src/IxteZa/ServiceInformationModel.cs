/*
 * Holds one print service's entry as plain settable properties for JSON binding; nothing here is
 * computed or checked, so unset numbers stay 0.
 */
namespace IxteZa
{
    /// <summary>
    /// A print service (Drive server Print/GetPrintServiceList).
    /// </summary>
    public class ServiceInformationModel
    {
        public int Id { get; set; }

        public int ServiceType { get; set; }

        public string Name { get; set; }

        public string MachineName { get; set; }

        public string IpAddress { get; set; }

        public int Port { get; set; }

        public string SerialNumber { get; set; }

        public string FtpPwd { get; set; }
    }
}
