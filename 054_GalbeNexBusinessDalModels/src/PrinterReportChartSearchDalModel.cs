/*
 * Chart search request adding IP, name, brand and a date range to ChartDataSearchDalModel; unset
 * dates are DateTime.MinValue.
 */
using System;

namespace GalbeNex.Business.DalModels
{
    public class PrinterReportChartSearchDalModel : ChartDataSearchDalModel
    {
        public string Ip { get; set; }
        public string Name { get; set; }
        public int PrinterBrand { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
