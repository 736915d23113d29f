/*
 * Paged report search by IP, name and brand over a date range; unset dates read as
 * DateTime.MinValue.
 */
using System;

namespace GalbeNex.Business.DalModels
{
    public class PrinterReportSearchParamDalModel : PageDataParamDalModel
    {
        public string Ip { get; set; }
        public string Name { get; set; }
        public int PrinterBrand { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
