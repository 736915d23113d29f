/*
 * Paged search request filtering printer prices by printer, print service and price info names and
 * addresses.
 */
namespace GalbeNex.Business.DalModels
{
    public class PrinterPricePageParamDalModel : PageDataParamDalModel
    {
        public string PrinterName { get; set; }
        public string PrinterAddress { get; set; }
        public string PrintServiceName { get; set; }
        public string PrintServiceAddress { get; set; }
        public string PriceInfoName { get; set; }
    }
}
