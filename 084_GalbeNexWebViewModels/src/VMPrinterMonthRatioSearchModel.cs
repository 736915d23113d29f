namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMPrinterMonthRatioSearchModel : VMMonthRatioSearchModel
    {
        public string Address { get; set; }

        public string BeginDate { get; set; }

        public string EndDate { get; set; }

        public int PrinterBrand { get; set; }

        public string PrinterName { get; set; }
    }
}
