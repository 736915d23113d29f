/*
 * Paged printer-status search; its int filters are nullable so each can be omitted, unlike the
 * non-null ints on PrinterStatusDalModel.
 */
namespace GalbeNex.Business.DalModels
{
    public class PrinterStatusPageParamDalModel : PageDataParamDalModel
    {
        public string PrintServiceName { get; set; }
        public string PrintServiceAddress { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public int? IsColor { get; set; }
        public int? IsDuplex { get; set; }
        public int? PrinterType { get; set; }
        public int? PrinterBrand { get; set; }
        public string CardMachineSerialNo { get; set; }
    }
}
