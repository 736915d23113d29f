/*
 * Paged SDK print-job query for one UserId, filtered by colour flags, printer driver and name,
 * IsSecret and brand; the bool fields default to false.
 */
namespace GalbeNex.Business.DalModels
{
    public class SdkPrintJobPageParamDalModel : PageDataParamDalModel
    {
        public int UserId { get; set; }
        public bool IsColor { get; set; }
        public string PrinterDrive { get; set; }
        public string PrinterName { get; set; }
        public bool IsPrintColor { get; set; }
        public int IsSecret { get; set; }
        public bool IsPrintRawBrandRoaming { get; set; }
        public int PrinterBrand { get; set; }
    }
}
