/*
 * Paged printer count report filter; paging and sort order come from PageDataParamModel, and IP,
 * brand, name and dates are added.
 */
namespace GalbeNex.Business.DTO
{
    public class PrinterCountReportSearchParam : PageDataParamModel
    {
        public string Ip { get; set; }

        public int PrinterBrand { get; set; }

        public string PrinterName { get; set; }

        public string BeginDate { get; set; }

        public string EndDate { get; set; }
        
    }
}
