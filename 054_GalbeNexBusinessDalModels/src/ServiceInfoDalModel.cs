/*
 * One registered service's identity and endpoint: name, machine name, address and port, serial
 * number, key and a numeric ServiceType, with no behaviour of its own.
 */
namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Data model of the data access layer
    /// </summary>
    public class ServiceInfoDalModel
    {
        public string Address { get; set; }

        public int Id { get; set; }

        public string Key { get; set; }

        public string MachineName { get; set; }

        public string Name { get; set; }

        public int Port { get; set; }

        public string SerialNumber { get; set; }

        public int ServiceType { get; set; }
    }
}
