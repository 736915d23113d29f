/*
 * Serializable base service description: type, name, machine, address, port and serial number.
 * PrintServiceInfo extends it.
 */
using System;

namespace GalbeNex.Web.ViewModels
{
    [Serializable]
    public class ServiceInfo
    {
        public int Id { get; set; }
        public int ServiceType { get; set; }
        public string Name { get; set; }
        public string MachineName { get; set; }
        public string Address { get; set; }
        public int Port { get; set; }
        public string SerialNumber { get; set; }
    }
}
