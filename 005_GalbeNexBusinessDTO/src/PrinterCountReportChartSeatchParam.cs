/*
 * Chart search filter that adds printer name, IP, brand and string dates to the chart search
 * fields it inherits.
 */
namespace GalbeNex.Business.DTO
{
    public class PrinterCountReportChartSeatchParam : ChartDataSearchModel
    {
        public string Name { get; set; }

        public string Ip { get; set; }
        
        public int PrinterBrand { get; set; }

        public string BeginDate { get; set; }

        public string EndDate { get; set; }
        
    }
}
