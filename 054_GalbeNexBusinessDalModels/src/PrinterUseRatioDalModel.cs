/*
 * Monthly use-ratio row per printer, identified by ReportYear and ReportMonth, with its print
 * service, PrintSpeed, PrintCount and a float UseRatio.
 */
namespace GalbeNex.Business.DalModels
{
    public class PrinterUseRatioDalModel
    {
        public int Id { get; set; }

        public int ReportYear { get; set; }
        public int ReportMonth { get; set; }
        public int PrinterBrand { get; set; }
        public int PrinterInfoId { get; set; }
        public string PrinterInfoName { get; set; }
        public string PrinterInfoAddress { get; set; }
        public int PrintServiceId { get; set; }
        public string PrintServiceName { get; set; }
        public string PrintServiceAddress { get; set; }
        public int PrintSpeed { get; set; }
        public int PrintCount { get; set; }
        /// <summary>
        /// A float holds about seven significant digits; the class does not compute it from
        /// PrintSpeed and PrintCount.
        /// </summary>
        public float UseRatio { get; set; }
    }
}
