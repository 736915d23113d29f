/*
 * Printer pricing row joining a printer, its print service and its price info by id and name.
 */
namespace GalbeNex.Business.DalModels
{
    public class PrinterPriceDalModel
    {
        public int PrinterId { get; set; }
        public string PrinterName { get; set; }
        public string PrinterAddress { get; set; }
        public int PrintServiceId { get; set; }
        public string PrintServiceName { get; set; }
        public string PrintServiceAddress { get; set; }
        public int PriceInfoId { get; set; }
        public string PriceInfoName { get; set; }

        /// <summary>
        /// The amounts are nullable longs, so a missing value stays null rather than becoming 0.
        /// </summary>
        public long? PrintBlack { get; set; }
        public long? PrintColor { get; set; }
        public long? CopyBlack { get; set; }
        public long? CopyColor { get; set; }
        public long? Scan { get; set; }
    }
}
