/*
 * SDK service record with name, Key, machine, port, address, serial number, brand and backup
 * settings.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class SdkServiceDalModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Key { get; set; }
        public string MachineName { get; set; }
        public int Port { get; set; }
        public string Address { get; set; }
        public string SerialNumber { get; set; }
        public int PrinterBrand { get; set; }
        public int IsBackup { get; set; }
        /// <summary>
        /// Nullable, so a service may have no MainId, as in PrintServiceDalModel.
        /// </summary>
        public int? MainId { get; set; }
    }
}
