/*
 * Printer row joined with its print service's name and address, its capabilities, an optional card
 * machine and an optional status.
 */
namespace GalbeNex.Business.DalModels
{
    public class PrinterStatusDalModel
    {
        public int Id { get; set; }
        public int PrintServiceId { get; set; }
        public string PrintServiceName { get; set; }
        public string PrintServiceAddress { get; set; }

        public string Name { get; set; }
        public string Address { get; set; }
        public int IsColor { get; set; }
        public int IsDuplex { get; set; }
        public int PrinterType { get; set; }
        public int PrinterBrand { get; set; }
        public int? CardMachineId { get; set; }
        public string CardMachineSerialNo { get; set; }
        /// <summary>
        /// Nullable, so a missing status is null rather than 0.
        /// </summary>
        public int? Status { get; set; }
        public string StatusDescription { get; set; }
    }
}
