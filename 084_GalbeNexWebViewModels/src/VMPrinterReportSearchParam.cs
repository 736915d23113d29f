namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMPrinterReportSearchParam : PageParameter
    {
        public string BeginDate { get; set; }

        public string EndDate { get; set; }

        public string Ip { get; set; }

        public string Name { get; set; }

        public int PrinterBrand { get; set; }

        public int UserId { get; set; }
    }
}
